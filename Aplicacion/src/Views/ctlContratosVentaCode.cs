/*
 * Drives a WPF screen for sales contracts: a search side with three list tabs (headers, lines,
 * daily lines), each backed by its own REST collection model, and an edit side bound to the
 * contract held by ContratosVentaModel. Lines are entered through a separate object, _LineaActiva,
 * which the panes edit and AñadirLinea validates and merges into the contract's line collection,
 * creating child lines for kits. ESTADO records whether the screen is consulting, loading,
 * creating or editing, and many change handlers skip their recalculations while it reads CARGANDO.
 * Saving goes through GuardarDato, which adds a pending line, validates, asks about information
 * messages, saves and then prints, emails, reopens or starts a new contract. Lot assignment, tab
 * jumps between dock panes driven by PaneConfig.xml, saved dock layouts and shortcut actions to
 * other screens hang off the same shared fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Aplicacion.Controls;
using BelteFen;
using Globales;
using System.IO;
using CalreNix;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using Aplicacion.Extensions;
using System.Threading;
using Evolve.Wpf.Samples;
using Aplicacion.Interfaces;
using GlobalesClientes;
using Aplicacion.Views;
using System.Data;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;

namespace Aplicacion.Views {
    public partial class ctlContratosVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IBotonAnularRestante, IGuardarContinuar {
        #region Declaraciones

        /// <summary>
        /// One collection model per search tab: headers, lines and daily lines. Busqueda refreshes
        /// only the one that matches the current TabCons tab, RefrescaContextos rebinds all three
        /// grids, and OnClose closes and nulls them, so none of them may be used after closing.
        /// </summary>
        private RestColModel<ContratosVentaDto> colDatosModel;
        private RestColModel<ContratosVentaLineasDto> colDatosLineasModel;
        private RestColModel<ContratosVentaLineasDiarioDto> colDatosLineasDiarioModel;

        private string _menuName;

        /// <summary>
        /// Set only by the constructor; when present, IniciaDatos opens a new contract prefilled
        /// from it with the article, quantity, centre and the article's usual supplier as the
        /// person.
        /// </summary>
        private Globales.NecesidadesProductosLinea lineaNecesidades;
        /// <summary>
        /// Screen state read by most handlers in this class. Besides CARGANDO for loads, NUEVO and
        /// EDITANDO mark a document being entered, which RecopiaFiscalSiVuelveDeLaFicha requires
        /// before it recopies fiscal data.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        /// <summary>
        /// Remembers the article per line so RefrescaCambioArticulo can tell a real article change
        /// from a repeated refresh of the same one; only a real change can trigger the quantity
        /// recalculation.
        /// </summary>
        private readonly ArticleChangeTracker articleTracker = new ArticleChangeTracker();
        private ObservableCollection<Contratos_venta_lineas> lineas = new ObservableCollection<Contratos_venta_lineas>();
        /// <summary>
        /// Pane tab order for this screen, loaded or generated by
        /// CargaOGeneraPanelesConfigCollection and walked by SaltosEntrePaneles to move focus
        /// between dock panes.
        /// </summary>
        private PanelesConfigCollection _panelesConfig = new PanelesConfigCollection();

        /// <summary>
        /// Direct-open targets captured by the constructor and consumed in IniciaDatos once the
        /// grids and combos are bound. Serie and número are stored only as a pair.
        /// </summary>
        private string SerieEditarDirecto { get; set; }
        private long? NumeroEditarDirecto { get; set; }
        private CalreNix.Contratos_venta EntitatEditarDirecto { get; set; }

        string SqlTipo = "";
        /// <summary>
        /// The line being entered or edited in the line panes. It is a separate object from the
        /// contract's line collection: AñadirLinea copies it into the collection, or adds a copy
        /// for a new line, and NuevaLinea replaces it with a fresh one, so the panes must be
        /// rebound through RefrescaContextos whenever the instance changes.
        /// </summary>
        public CalreNix.Contratos_venta_lineas _LineaActiva = new Contratos_venta_lineas();
        /// <summary>
        /// Setting the menu name notifies ESTADO so the toolbar state can be recomputed;
        /// AplicaSeguridad stores the name this way before applying that menu's security.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        public void AplicaSeguridad(string menuName) {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public Globales.TipoDocumentoEnum TipoDocumento => Globales.TipoDocumentoEnum.ContratoVenta;


        #endregion
        #region Inicio-Fin

        /// <summary>
        /// Only wires the models and stores the direct-open arguments; nothing is loaded here. The
        /// control starts in CONSULTA with the previous/next bar attached to the header grid. The
        /// stored serie and número, contract entity and needs line are applied later by IniciaDatos
        /// in that order, so a later one replaces what an earlier one opened.
        /// </summary>
        public ctlContratosVenta(string serie = null, long? numero = null, CalreNix.Contratos_venta pedido = null, Globales.NecesidadesProductosLinea lineanecesidades = null) {
            InitializeComponent();
            this.ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);           
            this.Model = new ContratosVentaModel();
            this.colDatosModel = new RestColModel<ContratosVentaDto>(this.BB, OAS.Uow.ContratosVenta);
            this.colDatosLineasModel = new RestColModel<ContratosVentaLineasDto>(this.BB, OAS.Uow.ContratosVentaLineas);
            this.colDatosLineasDiarioModel = new RestColModel<ContratosVentaLineasDiarioDto>(this.BB, OAS.Uow.ContratosVentaLineasDiario);
            combobox1Carga();
            CreaVistasEstocTemporal(OAS.Usuari.Id_usuario);
            this.CargaOGeneraPanelesConfigCollection();
            this.BarraAnteriorSiguiente.GridDatos = this.DataGridPrincipal;
            this.BarraAnteriorSiguiente.control = this;

            if (!string.IsNullOrEmpty(serie)  && numero != null) {
                this.SerieEditarDirecto = serie;
                this.NumeroEditarDirecto = numero;
            }

            if(pedido != null) {
                this.EntitatEditarDirecto = pedido;
            }
            if (lineanecesidades != null) {
                this.lineaNecesidades = lineanecesidades;

            }

        }

        /// <summary>
        /// Applies a shortcut filter: each date is copied only when it is a valid date and the
        /// person only when not blank, leaving the other current filter values in place, then
        /// searches the current tab.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro) {

            if (Globales.Funciones.IsDate(filtro.FechaInicio)) {
                BB.dteFechaDesde.Value = filtro.FechaInicio;
            }
            if (Globales.Funciones.IsDate(filtro.FechaFin)) {
                BB.dteFechaHasta.Value = filtro.FechaFin;
            }

            if (!string.IsNullOrWhiteSpace(filtro.Persona)) {
                BB.Filtro.Persona = filtro.Persona;
            }

            this.Busqueda();
        }


        #region Propiedades


        public void SetDataSourceGrid(DataSet ds) {
        }


        private bool _editandoLinea;

        /// <summary>
        /// Computed from _LineaActiva alone: true when there is an active line whose tracker state
        /// is not Added, that is, a line taken from the stored contract or from the grid rather
        /// than a fresh one.
        /// </summary>
        public bool EditandoLinea {
            get {

                if (_LineaActiva != null && _LineaActiva.ChangeTracker.State != CalreNix.ObjectState.Added) {
                    return true;
                }

                return false;
            }
            set { _editandoLinea = value; }
        }

        /// <summary>
        /// Set around programmatic rebinding of the line panes in RefrescaContextos and
        /// EditarLineaActivaGrid. While true, cambioValorOImporte and the cantidad and bultos
        /// ValueChanged handlers do nothing and RefrescaCambioArticulo passes it to the model, so
        /// pushing stored values into the editors does not start recalculations.
        /// </summary>
        bool EntraEnLinea = false;

        

        private ContratosVentaModel Model;
       
        /// <summary>
        /// The model's current contract. Because of Model?. it yields null after OnClose instead of
        /// throwing, although several handlers below dereference it without a check.
        /// </summary>
        public Contratos_venta _DatoActivo {
            get { return Model?.Entitat; }
        }
     
        ObservableCollection<Personas_direcciones> ListDirecciones => Model.ListDirecciones;

        #endregion

        #endregion


        /// <summary>
        /// Registers a style keyed by the type t in c's resources, so elements of that type inside
        /// c take it as their implicit style, with the given horizontal alignment for the element
        /// and for its content.
        /// </summary>
        void AddCenterStyle(Control c, Type t, HorizontalAlignment horizontalAlignment) {
            var xamNumericInputStyle = new Style(t);
            xamNumericInputStyle.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, horizontalAlignment));
            xamNumericInputStyle.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, horizontalAlignment));
            c.Resources.Add(t, xamNumericInputStyle);
        }

        /// <summary>
        /// Releases the three collection models and the contract model and clears the bindings that
        /// point at their data. Each collection model is closed before its field is nulled, and the
        /// grids are detached so they keep no references to closed collections; after this call
        /// Busqueda, RefrescaContextos and similar methods cannot be used.
        /// </summary>
        public void OnClose() {

            colDatosModel.OnClose();
            colDatosModel = null;
            colDatosLineasModel.OnClose();
            colDatosLineasModel = null;
            colDatosLineasDiarioModel.OnClose();
            colDatosLineasDiarioModel = null;

            this.DataContext = null;
            this.Model.OnClose();
            DataGridPrincipal.DataContext = null;
            DataGridPrincipalLineas.DataContext = null;
            xamDataGridLineas.DataContext = null;


            this.Model = null;
        }



        #region Informes

        /// <summary>
        /// On the edit tab (index 1) the contract is saved first with GuardarDato(false, true),
        /// which emails only after a successful save and then reopens it; a contract still numbered
        /// 0 does nothing. On the list tab the selected header row is emailed as stored, without
        /// any save.
        /// </summary>
        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e) {
            if (TabControl1.SelectedIndex == 1) {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0) {
                    this.GuardarDato(false, true);
                    return;
                }
            } else {

                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord)) {
                    ContratosVentaDto current = DataGridPrincipal.ActiveDataItem as ContratosVentaDto;
                    if (current.Serie != "" && current.Numero > 0) {
                        ImprimirDocumento(current.Serie, current.Numero, true, current.Codigo_persona);
                    }
                }
            }
        }
        #endregion
        #region Carga y Busqueda

        /// <summary>
        /// Runs after construction: duplicate, save and edit stay disabled until a selected row or
        /// loaded document enables them, the combos get their shared lists and the form and three
        /// grids are bound. The direct-open arguments are then applied: serie plus número first,
        /// then the contract entity, then the needs line.
        /// </summary>
        void IFormControl.IniciaDatos() {
            OASView.principal.btnDuplicar.IsEnabled = false;
            OASView.principal.btnGuardar.IsEnabled = false;
            OASView.principal.btnEditar.IsEnabled = false;

            Model.InitializeCollections();
            this.cboSerie.ItemsSource = OAS.colSeriesContratosVenta;
            cboFormaEnvio.ItemsSource = OAS.colFormasEnvio;
            cboPortes.ItemsSource = OAS.colPortes;
            this.cboIva.ItemsSource = OAS.colIvasExpedidos;
            this.cboCentro.ItemsSource = OAS.colCentros;

            this.DataContext = _DatoActivo;
            DataGridPrincipal.DataContext = colDatosModel.ColDatos;
            DataGridPrincipalLineas.DataContext = colDatosLineasModel.ColDatos;
            DataGridPrincipalLineasDiario.DataContext = colDatosLineasDiarioModel.ColDatos;


            if (!string.IsNullOrEmpty(SerieEditarDirecto)) {
                if (NumeroEditarDirecto != null) {
                    EditarObjeto(SerieEditarDirecto, NumeroEditarDirecto.Value);
                }
            }

            if(EntitatEditarDirecto != null) {
                this.EditarObjeto(EntitatEditarDirecto);
            }

            // A needs line opens a new contract: the article's usual supplier becomes the person
            // when it has one, and centre, quantity and article come from the line.
            // RefrescaCambioArticulo runs first, so cambioValorOImporte computes amounts from the
            // refreshed article data.
            if (lineaNecesidades != null) {
                NuevoDato();
                var articulo = OAS.GetArticuloEntity(lineaNecesidades.Fk_articulo);
                if (articulo.Fk_proveedor_habitual.HasValue()) {
                    this._DatoActivo.Codigo_persona = articulo.Fk_proveedor_habitual;
                }

                _DatoActivo.Fk_centro = lineaNecesidades.Fk_centro;
                this._LineaActiva.Cantidad = lineaNecesidades.CantidadPedirProducir.ToDecimal();
                this._LineaActiva.Fk_articulo = lineaNecesidades.Fk_articulo;
                this.RefrescaCambioArticulo();
                cambioValorOImporte();

                this.RefrescaContextos();
            }
        }

        #endregion
        #region Generales
        /// <summary>
        /// Reads PaneConfig.xml from the application folder and takes the entry whose IdPantalla is
        /// "PedVenta". When the file is missing or has no such entry, a default six-pane
        /// configuration is built and the whole file written back, keeping entries for other
        /// screens already in it. When the file exists but its list is null, no default is built
        /// and _panelesConfig keeps the empty collection from its initializer.
        /// </summary>
        public void CargaOGeneraPanelesConfigCollection() {
            bool generarFichero = false;
            XmlPanelesConfig xmlPanelConfig = new XmlPanelesConfig();
            var rutaModeloJson = (Globales.Funciones.PathAplicacion() + "PaneConfig.xml");
            if (System.IO.File.Exists(rutaModeloJson)) {
                xmlPanelConfig = XDocument.Load(Globales.Funciones.PathAplicacion() + "PaneConfig.xml").ToString().DeserializeFromXml<XmlPanelesConfig>();
                if (xmlPanelConfig.ListaPanelesConfigCollection != null) {
                    _panelesConfig = xmlPanelConfig.ListaPanelesConfigCollection.FirstOrDefault(x => x.IdPantalla == "PedVenta");
                    if (_panelesConfig == null) {
                        generarFichero = true;
                    }
                } else {
                    xmlPanelConfig.ListaPanelesConfigCollection = new List<PanelesConfigCollection>();

                }
            } else {
                xmlPanelConfig.ListaPanelesConfigCollection = new List<PanelesConfigCollection>();
                generarFichero = true;
            }

            if (generarFichero) {
                _panelesConfig = new PanelesConfigCollection();
                _panelesConfig.IdPantalla = "PedVenta";

                // Default order: header 1, transport 2 with TabStop false so SaltosEntrePaneles
                // skips it, line article 3, lots 4, discounts 5, commissions 6. Control holds the
                // name of the element inside each pane that receives focus, found by name in the
                // logical tree.
                paneConfig p = new paneConfig();
                p.Id = 1;
                p.Nombre = paneCabeceraFactura.Name.ToString();
                p.NombreFormal = "Datos principales de cabecera";
                p.Orden = 1;
                p.TabStop = true;
                p.Control = "cboSerie";
                _panelesConfig.Paneles.Add(p);

                p = new paneConfig();
                p.Id = 2;
                p.Nombre = paneCabeceraTransportistas.Name.ToString();
                p.NombreFormal = "Datos transportista";
                p.Orden = 2;
                p.TabStop = false;
                p.Control = "lngTransportista";
                _panelesConfig.Paneles.Add(p);

                p = new paneConfig();
                p.Id = 3;
                p.Nombre = panelLineaArticulo.Name.ToString();
                p.NombreFormal = "Datos principales de linea";
                p.Orden = 3;
                p.TabStop = true;
                p.Control = "lngArticulo";
                _panelesConfig.Paneles.Add(p);

                p = new paneConfig();
                p.Id = 4;
                p.Nombre = paneLotes.Name.ToString();
                p.NombreFormal = "Lotes";
                p.Orden = 4;
                p.TabStop = true;
                p.Control = "UCAlmacen.txtAlmacen";
                _panelesConfig.Paneles.Add(p);

                p = new paneConfig();
                p.Id = 5;
                p.Nombre = paneDescuentos.Name.ToString();
                p.NombreFormal = "Descuentos";
                p.Orden = 5;
                p.TabStop = true;
                p.Control = "dblValorDtoImporte1";
                _panelesConfig.Paneles.Add(p);

                p = new paneConfig();
                p.Id = 6;
                p.Nombre = paneComisiones.Name.ToString();
                p.NombreFormal = "Comisiones";
                p.Orden = 6;
                p.TabStop = true;
                p.Control = "cboTipoComision";
                _panelesConfig.Paneles.Add(p);

                xmlPanelConfig.ListaPanelesConfigCollection.Add(_panelesConfig);
                GlobalesClientes.ExtensoresUtiles.SerializeToXML<XmlPanelesConfig>(Globales.Funciones.PathAplicacion() + "PaneConfig.xml", xmlPanelConfig);
            }


        }

        /// <summary>
        /// Converts the shared filter and refreshes only the collection model that belongs to the
        /// current TabCons tab; when TipoGridPrincipal is null nothing is searched.
        /// </summary>
        public void Busqueda() {
            FiltroBusquedaServicio filtroBusquedaServicio = BB.Filtro.ToFiltroBusquedaServicio();
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras) {
                colDatosModel.RefreshColDatos(15000, DataGridPrincipal, filtroBusquedaServicio);
            } else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas) {
                colDatosLineasModel.RefreshColDatos(15000, DataGridPrincipalLineas, filtroBusquedaServicio);
            } else if (TipoGridPrincipal == TipoGridPrincipalEnum.LineasDiario) {
                colDatosLineasDiarioModel.RefreshColDatos(15000, DataGridPrincipalLineasDiario, filtroBusquedaServicio);
            } 
        }

        /// <summary>
        /// Saves the loaded contract. In order: stop on other-tax errors; add the pending active
        /// line if it has an article; recompute, copy the entity to the document and validate; show
        /// warnings without stopping; turn information messages into a question whose default
        /// button is Cancel; then save. crearNuevo chooses between a blank contract and reopening
        /// the saved one, enviarEmail emails it and noImprimir suppresses printing.
        /// </summary>
        public void GuardarDato(bool crearNuevo = true, bool enviarEmail = false, bool noImprimir = false) {


            List<string> ErroresOtrosImpuestos = _DatoActivo.ErroresOtrosImpuestos();
            if (ErroresOtrosImpuestos.Count > 0) {
                foreach (var item in ErroresOtrosImpuestos) {
                    LiteralManager.LiteralList.AddError(item);
                }
                MyAppCommands.ShowMessages();
                return;
            }


            // A line typed in the panes but never added would otherwise be left out of the save,
            // so it is added first; if AñadirLinea rejects it the save is abandoned with its
            // messages shown.
            bool añadidoLinOk = true;
            if (_LineaActiva.Fk_articulo.HasValue()) {
                añadidoLinOk = AñadirLinea();

            }

            if (añadidoLinOk) {

                this.xamDataGridLineas.ActiveRecord = null;

                this.Model.REST_RecalculsPreliminars();
                this.Model.REST_CopyEntityToDoc();

                string preguntas = "";
                if (!this.Model.REST_ValidaDocumento(false)) {
                    MyAppCommands.ShowAllMessages();
                    return;
                }

                if (LiteralManager.HasWarnings()) {
                    MyAppCommands.ShowAllMessages();
                }

                if (LiteralManager.HasInformation()) {
                    // Every information message is joined, each followed by "\n\r", in front of
                    // the question; two messages A and B give "A\n\rB\n\r¿Desea continuar
                    // guardando el contrato?".
                    preguntas = LiteralManager.LiteralList
                .Where(list => list.Type == TypeLiteralEnum.Information)
                .Aggregate("", (current, list) => current + (list.LiteralMessage + "\n\r"));
                }

                var result = MessageBoxResult.OK;
                if (preguntas.HasValue()) {
                    result = MessageBox.Show(preguntas + "¿Desea continuar guardando el contrato?", "Validaciones", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);
                }
                if (result == MessageBoxResult.OK) {
                    this.Model.REST_GuardarDocumento();
                    // The follow-up steps sit inside this branch: when the save leaves any error,
                    // warning or information message and none of them is an error, the contract is
                    // emailed and/or printed and then either a blank one is started or the saved
                    // one reopened in edit mode, and it is marked as closable.
                    if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation()) {
                        var hayErrores = LiteralManager.HasErrors();
                        MyAppCommands.ShowMessages();
                        if (!hayErrores) {
                            if (enviarEmail) {
                                ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, enviarEmail, _DatoActivo.Codigo_persona);
                            }
                            if (!noImprimir) {
                                ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false, _DatoActivo.Codigo_persona);
                            }

                            if (crearNuevo) {
                                NuevoDato(true);
                            } else {
                                EditarObjeto(_DatoActivo.Serie, _DatoActivo.Numero);
                            }
                            _DatoActivo.PuedeCerrar = true;
                        }
                    } else if (LiteralManager.HasYesNoQuestions()) {
                        if (MessageBox.Show("Alguien modificó el registro después de que usted lo recuperara. ¿Quiere forzar la actualización?", "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes) {
                            this.Model.ForzarActualizacion();
                            this.GuardarDato(crearNuevo, enviarEmail);
                        } else {
                            this.Busqueda();
                        }
                    }
                    this.RefrescaContextos();

                }
            }
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e) {
            this.GuardarDato();
        }

        /// <summary>
        /// Drops the edit: tracking stops so the abandoned changes are not recorded, the model gets
        /// a blank contract, the list tab is shown in CONSULTA and the edit buttons follow the
        /// grid's current selection again.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) {
            _DatoActivo.StopTracking();

            this.Model.NuevoDato(false);

            _DatoActivo.PuedeCerrar = true;
            this.TabControl1.SelectedIndex = 0;
            this.RefrescaClaveYEstado();
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            ComprobarRegistroGrid();
        }

        /// <summary>
        /// Starts a blank contract, keeping the last serie when mantenerSerie is true, resets the
        /// active line without moving focus, rebinds, switches to NUEVO, selects the default
        /// currency from the general parameters and activates the header pane on the edit tab.
        /// </summary>
        public void NuevoDato(bool mantenerSerie = false) {            
            this.Model.NuevoDato(mantenerSerie);
            NuevaLinea(false);
            OAS.ComboCentroActivaDesactivaValor(cboCentro);
            this.RefrescaContextos();
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            cboDivisa.SelectedItem = OAS.colDivisas.FirstOrDefault(x => x.Codigo == (OAS.ParametrosGenerales.Divisa ?? null));
            this.TabControl1.SelectedIndex = 1;
            this.paneCabeceraFactura.Activate();
        }


        /// <summary>
        /// Loads a copy of the selected contract as a new one. The state stays CARGANDO while the
        /// copy is loaded and bound, so the serie and customer handlers do not renumber it or
        /// reload defaults, and becomes NUEVO once focus is queued on the serie. Without a selected
        /// row only editing is disabled.
        /// </summary>
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) {
            SerieNumero reg = GetSerieNumeroGridSelectedSegunTab();
            if (reg != null) {
                NuevaLinea(false);
                this.ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CARGANDO);
                Model.RefreshNewEntitatByIdIncludes(reg.Serie,Convert.ToInt32(reg.Numero));
                this.RefrescaContextos();

                this.TabControl1.SelectedIndex = 1;
                PutFocusOnControl(cboSerie);

                this.ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            } else {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// Opens the contract behind the selected row of whichever list tab is active; without a
        /// valid row the edit button is disabled.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e) {
            SerieNumero reg = GetSerieNumeroGridSelectedSegunTab();
            if (reg != null) {
                EditarObjeto(reg.Serie, reg.Numero);
            } else {
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        /// <summary>
        /// F12 on the delivery address opens a picker for the contract's person. When the chosen
        /// code is not yet in ListDirecciones, the list is reloaded first so the combo can display
        /// it once it is assigned.
        /// </summary>
        private void cboDireccionEnvio_F12(object sender, KeyEventArgs e) {
            if (e.Key != Key.F12) {
                return;
            }

            e.Handled = true;

            var persona = _DatoActivo?.Codigo_persona;
            var nueva = LupasDireccionDocumento.ElegirDireccionPersona(persona);
            if (nueva == null) {
                return;
            }

            if (!ListDirecciones.Any(x => x.Codigo == nueva)) {
                RefrescaListaDireccionesPersona();
            }

            _DatoActivo.Codigo_direccion_envio = nueva;
            this.Model.RefrescaCambioDirecciones();
        }

        private void RefrescaListaDireccionesPersona() {
            this.Model.RefrescaListaDirecciones();
        }

        private void EditarObjeto(string serie, long numero) {
            // CARGANDO is the "loading" state. The SelectionChanged and
            // LostKeyboardFocus handlers for serie, customer, tarifa, address, company and bultos
            // skip their recalculations while it is set. Without it, loading a stored contract
            // would overwrite its saved numbers, discounts and addresses.
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;
            this.Model.RefreshEntitatById(serie, numero);
            this.NuevaLinea(false);
            RefrescaListaDireccionesPersona();
            this.RefrescaContextos();
            // Pending binding and SelectionChanged events are processed here, while the state is
            // still CARGANDO, so they run under the loading rule before the state becomes
            // Editando.
            Globales.Funciones.DoEvents();
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
            
            // Tracking starts only after the loaded values are bound and pending events processed,
            // so the load itself is not recorded as a change.
            _DatoActivo.StartTracking();
            this.RefrescaClaveYEstado();
            TabControl1.SelectedIndex = 1;
            // Publishes the contract's person to the main window.
            OASView.principal.CodigoPersona = _DatoActivo?.Codigo_persona;
        }


        /// <summary>
        /// Same sequence as the serie and número overload, but the model takes the given entity
        /// instead of fetching it by key.
        /// </summary>
        private void EditarObjeto(CalreNix.Contratos_venta contrato) {
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;
            this.Model.RefreshEntitatByEntitat(contrato);
            this.NuevaLinea(false);
            RefrescaListaDireccionesPersona();
            this.RefrescaContextos();
            Globales.Funciones.DoEvents();
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;

            _DatoActivo.StartTracking();
            this.RefrescaClaveYEstado();
            TabControl1.SelectedIndex = 1;
            OASView.principal.CodigoPersona = _DatoActivo.Codigo_persona;
        }




        /// <summary>
        /// Deletes the loaded contract at once, without asking, shows the result and searches
        /// again; the IFormControl.Borrar command goes through BorrarDato instead, which asks
        /// first.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e) {
            this.Model.BorrarDato();
            MyAppCommands.ShowMessages();
            Busqueda();
        }

        public void GuardarPatron() {
        }

        private void DataGridPrincipal_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e) {
            ComprobarRegistroGrid();
        }

        /// <summary>
        /// Enables edit and the pattern button and publishes the person when the active list tab
        /// has a row with a serie and a positive número; otherwise edit is disabled.
        /// </summary>
        private void ComprobarRegistroGrid() {
            SerieNumero reg = GetSerieNumeroGridSelectedSegunTab();
            if (reg != null) {
                ESTADO.PuedeEditar(true);
                OASView.principal.btnPatron.IsEnabled = true;
                OASView.principal.CodigoPersona = reg.CodigoPersona;
            } else {
                ESTADO.PuedeEditar(false);
            }
        }

        /// <summary>
        /// Rebinds everything to the current objects. It is needed after the contract or
        /// _LineaActiva is replaced, because the panes and grids keep pointing at the old instances
        /// until rebound. The line panes are rebound under EntraEnLinea so the new values do not
        /// fire recalculations; the lines, taxes and VAT grids are bound only when a contract
        /// exists.
        /// </summary>
        public void RefrescaContextos() {
            this.DataContext = _DatoActivo;
            cboDireccionEnvio.ItemsSource = ListDirecciones;
            if (_DatoActivo != null) {
                this.xamDataGridLineas.DataContext = _DatoActivo.Contratos_venta_lineas;
            }
            this.DataGridPrincipal.DataContext = colDatosModel.ColDatos;
            this.DataGridPrincipalLineas.DataContext = colDatosLineasModel.ColDatos;
            this.DataGridPrincipalLineasDiario.DataContext = colDatosLineasDiarioModel.ColDatos;

            EntraEnLinea = true;
            this.paneLotes.DataContext = this._LineaActiva;
            this.panelLineaArticulo.DataContext = this._LineaActiva;
            this.paneDescuentos.DataContext = this._LineaActiva;
            this.paneComisiones.DataContext = this._LineaActiva;
            this.paneTotalesLinea.DataContext = this._LineaActiva;
            EntraEnLinea = false;

            if (_DatoActivo != null) {
                this.DataGridImpuestosBase.DataContext = _DatoActivo.Contratos_venta_impuestos;
                this.DataGridIvas.DataContext = _DatoActivo.Contratos_venta_ivas;
            }
            ActivaDesactivaPreciosYTarifas();
            RefrescaClaveYEstado();

        }




        private void BB_BusquedaClick(object sender, EventArgs e) {
            this.Busqueda();
        }

        public void SetVisibilityBB(int nPags, ushort nPag) {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// A new contract is started only when OAS.PuedeNuevo allows it for this control.
        /// </summary>
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) {
            if (OAS.PuedeNuevo(this)) {
                NuevoDato();
            }
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) {
            BorrarDato();

        }

        /// <summary>
        /// Prints with obviarNoImprimir set: on the edit tab the loaded contract when it has a
        /// serie and a non-zero número, on the list tab the selection of the current list tab, but
        /// only while the header grid has an active data record.
        /// </summary>
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) {
            if (TabControl1.SelectedIndex == 1) {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0) {
                    this.ImprimirDocumento(_DatoActivo.Serie, _DatoActivo.Numero, false, "", true);
                    return;
                }
            } else {

                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord)) {
                    SerieNumero docGrid = this.GetSerieNumeroGridSelectedSegunTab();
                    if (docGrid.Serie != "" && docGrid.Numero > 0) {
                        ImprimirDocumento(docGrid.Serie, docGrid.Numero, false, "", true);
                    }
                }
            }
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) {
            DataGridPrincipal.ExportaExcel(OAS.OpcionesExcel);
        }

        /// <summary>
        /// Same selection rules as Imprimir, routed to ExportarFactura.
        /// </summary>
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) {
            if (TabControl1.SelectedIndex == 1) {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0) {

                    this.ExportarFactura(_DatoActivo.Serie, _DatoActivo.Numero);
                    return;
                }
            } else {

                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord)) {
                    SerieNumero docGrid = this.GetSerieNumeroGridSelectedSegunTab();
                    if (docGrid.Serie != "" && docGrid.Numero > 0) {
                        ExportarFactura(docGrid.Serie, docGrid.Numero);
                    }
                }
            }

        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) {
            DataGridPrincipal.ImprimirGrid("");
        }

        /// <summary>
        /// Asks DireccionFiscalPantalla whether to warn about the model's fiscal address problem
        /// for this person, passing the person's Cliente_generico_tpv flag. A true result records
        /// the person in _fichaFiscalPendiente so the recopy is attempted when the control is
        /// activated again; false clears it.
        /// </summary>
        private void ComprobarDireccionFiscal() {
            _fichaFiscalPendiente = DireccionFiscalPantalla.AvisarVenta(
                Model.ProblemaDireccionFiscal,
                _DatoActivo.Codigo_persona,
                _DatoActivo.Fiscal_razon_social,
                _DatoActivo.Persona?.Cliente_generico_tpv == true)
                    ? _DatoActivo.Codigo_persona
                    : null;
        }

        /// <summary>
        /// Runs on reactivation. While a person is pending, the addresses are reloaded and the
        /// fiscal data recopied; the mark is cleared once the model reports Ninguno, otherwise it
        /// stays and the recopy is tried again on the next activation.
        /// </summary>
        private void RecopiaFiscalSiVuelveDeLaFicha() {
            if (_fichaFiscalPendiente == null) {
                return;
            }

            var persona = _DatoActivo;
            var hayDocumento = ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.NUEVO
                || ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.EDITANDO;

            // Si el usuario cambió de cliente o salió sin hacer nada, no deja pita.
            if (persona == null || persona.Codigo_persona != _fichaFiscalPendiente || !hayDocumento) {
                _fichaFiscalPendiente = null;
                return;
            }

            // Se relee: la ficha puede haber dado de alta direcciones nuevas
            RefrescaListaDireccionesPersona();

            if (Model.RecopiaFiscalTrasFicha() == BelteFen.ProblemaDireccionFiscal.Ninguno) {
                _fichaFiscalPendiente = null;
            }
        }

        /// <summary>
        /// Reactivation refreshes the state, finishes any pending fiscal recopy and rebinds the
        /// full series list to the serie combo.
        /// </summary>
        void IFormControl.ControlActivado() {
            ESTADO.EstadoCambiado();
            this.RecopiaFiscalSiVuelveDeLaFicha();
            this.cboSerie.ItemsSource = OAS.colSeriesContratosVenta;
        }

        /// <summary>
        /// On the list tab the selected contract is loaded into the model first. Then, for a
        /// contract with a serie and a non-zero número, the user confirms and it is deleted; on
        /// errors the messages are shown and the contract stays loaded, otherwise a blank contract
        /// is started.
        /// </summary>
        private void BorrarDato() {
            if (TabControl1.SelectedIndex == 0) {
                SerieNumero reg = GetSerieNumeroGridSelectedSegunTab();
                if (reg != null && reg.Serie != "" && reg.Numero > 0) {
                    this.Model.RefreshEntitatById(reg.Serie, reg.Numero);
                } else {
                    MessageBox.Show("Seleccione un contrato primero");
                }
            }
            if (_DatoActivo.Serie != "" && _DatoActivo.Numero != 0) {
                if (MessageBox.Show("Está seguro de eliminar el contrato " + _DatoActivo.Serie + " / " + _DatoActivo.Numero.ToString(), "Borrar", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    this.Model.BorrarDato();
                    if (LiteralManager.HasErrors()) {
                        MyAppCommands.ShowAllMessages();
                        return;
                    }
                    MyAppCommands.ShowMessages();
                    NuevoDato();

                }
            }

        }

        /// <summary>
        /// Person code whose fiscal address recopy is still pending; null when nothing is pending.
        /// </summary>
        private string _fichaFiscalPendiente;

        /// <summary>
        /// Validates _LineaActiva and merges it into the contract's lines, returning true when
        /// merged. A line already in the collection (same Id) is copied into that stored instance
        /// so the collection keeps its object; a line with Linea 0 is added as a copy with the next
        /// free line number and a new Id; an edited kit line has its old child lines removed. Kits
        /// then get fresh child lines and the totals are recomputed.
        /// </summary>
        private bool AñadirLinea() {
            MessageBoxResult result = MessageBoxResult.Yes;
            // Totals edited by hand in the VAT or tax grids are recomputed by adding a line, so
            // the user may decline; No ends the method with false and no message.
            if (_DatoActivo.Ivas_modificados || _DatoActivo.Impuestos_modificados) {
                result = MessageBox.Show(
    "Los Impuestos totales están modificados manualmente. Si actualiza esta linea se recalcularán automaticamente\r\n¿Desea continuar?",
    "Aviso", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);

            }

            // The state check below dereferences the article, so it is fetched when the line has
            // none attached.
            bool errorsDetected = !this.Model.ValidaLineaParaAñadir(_LineaActiva);
            if (_LineaActiva.Articulo == null) {
                this._LineaActiva.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
            }
            // Only articles whose Estado is Activo or ActivoDalriNix can be added. Any other state
            // adds an error and blocks the line.
            if (_LineaActiva.Articulo.Estado != (int)BelteFen.EstadoArticuloEnum.Activo && _LineaActiva.Articulo.Estado != (int)BelteFen.EstadoArticuloEnum.ActivoDalriNix) {
                errorsDetected = true;
                LiteralManager.LiteralList.AddError("Artículo inactivo para entradas.");
            }
            if (!errorsDetected && result == MessageBoxResult.Yes) {
                // Amounts are computed with the header's prompt-payment and special discounts and
                // currency before the line is copied, so the stored copy carries them.
                this._LineaActiva.ActualizaImportes(this._DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                // The article code must be present in OAS.colArticulos; otherwise the user is told
                // to enter a valid article and false is returned.
                if (_LineaActiva.Fk_articulo.HasValue() && OAS.colArticulos.Any(x => x.Codigo == _LineaActiva.Fk_articulo)) {
                    // Editing a stored line: tracking is switched off while its values are copied
                    // into the collection's object, which then becomes the active line with
                    // tracking on again.
                    if (_DatoActivo.Contratos_venta_lineas.Any(x => x.Id == _LineaActiva.Id)) {
                        var lineaSinTrackeo = _DatoActivo.Contratos_venta_lineas.FirstOrDefault(x => x.Id == _LineaActiva.Id);
                        _LineaActiva.StopTracking();
                        DocumentosGenerator.CopyContratosVentaLinea(_LineaActiva, lineaSinTrackeo);
                        _LineaActiva = lineaSinTrackeo;
                        _LineaActiva.StartTracking();
                    }
                    if (_LineaActiva.Articulo == null) {
                        this._LineaActiva.Articulo = OAS.Servicio.Proxi.Articulos_GetByIdIncludeDefault(_LineaActiva.Fk_articulo);
                    }
                    // Estado_inventario SÍ and any value other than NO leave the line
                    // inventory-tracked; only NO marks it non-inventory.
                    switch ((EstadoArticuloInventariosEnum)this._LineaActiva.Articulo.Estado_inventario.Value) {
                        case EstadoArticuloInventariosEnum.SÍ:
                            _LineaActiva.No_inventariable = false;
                            break;
                        case EstadoArticuloInventariosEnum.NO:
                            _LineaActiva.No_inventariable = true;
                            break;
                        default:
                            _LineaActiva.No_inventariable = false;
                            break;
                    }


                    _LineaActiva.Serie = _DatoActivo.Serie;
                    _LineaActiva.Numero = _DatoActivo.Numero;

                    // Linea 0 marks a line never numbered. Orden is one above the highest existing
                    // value, or 1 for the first line: with Orden values 1, 2 and 4 the new copy
                    // gets 5.
                    if (_LineaActiva.Linea == 0) {
                        var nuevaLinea = new Contratos_venta_lineas();
                        DocumentosGenerator.CopyContratosVentaLinea(_LineaActiva, nuevaLinea);
                        nuevaLinea.Articulo = _LineaActiva.Articulo;
                        nuevaLinea.Linea = this._DatoActivo.GetNumeroLineaLibre();
                        nuevaLinea.Id = Guid.NewGuid();
                        nuevaLinea.Orden = (!this._DatoActivo.Contratos_venta_lineas.Any()) ? (byte)1 : ((this._DatoActivo.Contratos_venta_lineas.Max(x => x.Orden) + 1).ToByteNullable());
                        this._DatoActivo.Contratos_venta_lineas.Add(nuevaLinea);

                        _LineaActiva = nuevaLinea;
                    } else {
                        //Es una edicion de Linea y podria ser un articulo tipo Kit, borramos sus lineas y las recreamos
                        foreach (var lineaHija in _DatoActivo.Contratos_venta_lineas.Where(x => x.Linea_kit == _LineaActiva.Linea && x.Linea != _LineaActiva.Linea).ToList()) {
                            _DatoActivo.Contratos_venta_lineas.Remove(lineaHija);
                        }
                    }


                    //Comprovamos si es un ARTICULO KIT
                    if (_LineaActiva.Articulo != null) {
                        // A kit parent is non-inventory and points to itself through
                        // Fk_articulo_kit and Linea_kit. Each component becomes a child line
                        // copied from the parent with its own Id and line number, Linea_kit set to
                        // the parent's Linea and quantity multiplied by the component's Unidades:
                        // a parent quantity of 3 with Unidades 2 gives 6.
                        if (_LineaActiva.Articulo.Articulo_kit) {
                            _LineaActiva.No_inventariable = true;
                            _LineaActiva.Fk_articulo_kit = _LineaActiva.Fk_articulo;
                            _LineaActiva.Linea_kit = _LineaActiva.Linea;
                            foreach (var articuloHijo in _LineaActiva.Articulo.Articulos_kits) {
                                var LineaHija = new Contratos_venta_lineas();
                                LineaHija.StopTracking();
                                DocumentosGenerator.CopyContratosVentaLinea(_LineaActiva, LineaHija);
                                LineaHija.Id = Guid.NewGuid();
                                LineaHija.StartTracking();
                                LineaHija.Linea = this._DatoActivo.GetNumeroLineaLibre();
                                LineaHija.Linea_kit = _LineaActiva.Linea;
                                LineaHija.Articulo1 = articuloHijo.Articulo1;
                                LineaHija.Cantidad = articuloHijo.Unidades * LineaHija.Cantidad;
                                LineaHija.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                                LineaHija.ActualizaOtrosImpuestos();

                                this._DatoActivo.Contratos_venta_lineas.Add(LineaHija);
                            }

                        }
                    }

                    // Totals are refreshed after the merge, and NuevaLinea then starts a fresh
                    // active line with focus on the article code.
                    _DatoActivo.ActualizaTotalesOtrosImpuestos();
                    _DatoActivo.ActualizaTotalesIvasImpuestos();
                    this.NuevaLinea();
                    return true;
                } else {
                    MessageBox.Show("Insertar un articulo valido");
                }

            } else {
                // Validation failures show any collected messages; the false result also stops
                // GuardarDato.
                if (LiteralManager.HasErrors() || LiteralManager.HasWarnings() || LiteralManager.HasInformation()) {
                    MyAppCommands.ShowMessages();
                }
            }
            return false;
        }

        public void ConfiguraBarraHerramientas() {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// Replaces the active line with a blank one carrying a new Id and the contract's serie and
        /// número, or null and 0 when no contract is loaded, rebinds the panes and calls
        /// ActivaDesactivaCampoCodigo(true). Focus moves to the article only when conFocoEnArticulo
        /// is true.
        /// </summary>
        private void NuevaLinea(bool conFocoEnArticulo = true) {
            _LineaActiva = new Contratos_venta_lineas();
            _LineaActiva.Id = Guid.NewGuid();
            _LineaActiva.Serie = this._DatoActivo == null ? null : this._DatoActivo.Serie;
            _LineaActiva.Numero = this._DatoActivo == null ? 0 : this._DatoActivo.Numero;
            _LineaActiva.Tipo_calculo_dto1 = 1;
            _LineaActiva.Tipo_calculo_dto2 = 1;
            this.RefrescaContextos();
            uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(true);
            if (conFocoEnArticulo) {
                this.panelLineaArticulo.BringIntoView();
                uCArticuloDescripcion1.lngArticulo.Focus();
            }
        }

        /// <summary>
        /// Both VAT combo events route to IvaChangued.
        /// </summary>
        private void cboIva_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
            IvaChangued();
        }

        /// <summary>
        /// Copies the VAT, IRPF and surcharge rates of the line's VAT code onto the active line and
        /// recomputes it; with no code the rates come from an empty IvasDto.
        /// </summary>
        private void IvaChangued() {
            var tipoIva = new IvasDto();

            if (_LineaActiva.Codigo_iva.HasValue) {
                tipoIva = OAS.Uow.Ivas.Get(_LineaActiva.Codigo_iva.Value);
            }

            this._LineaActiva.Valor_iva = tipoIva.Pc_iva;
            this._LineaActiva.Aplicacion_irpf = tipoIva.Aplicacion_irpf;
            this._LineaActiva.Valor_irpf = tipoIva.Pc_irpf;
            this._LineaActiva.Valor_recargo = tipoIva.Pc_re;
            _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, this._DatoActivo.Dto_esp, this._DatoActivo.Divisa1);
        }

        /// <summary>
        /// Recomputes the active line's amounts unless EntraEnLinea is set. The IVA-included flag
        /// comes from the checkbox, or from the argument when one is given (dblPVP passes true).
        /// The currency is looked up by code in OAS.colDivisas.
        /// </summary>
        private void cambioValorOImporte(bool? TarifaIvaIncluido = null) {

            if (!EntraEnLinea) {

                DivisasDto divisa = OAS.colDivisas.FirstOrDefault(x => x.Codigo == _DatoActivo.Divisa);
                this._LineaActiva.Tarifa_iva_incluido = chkTarifaIvaIncluido.IsChecked.ToBool();
                if (TarifaIvaIncluido.HasValue) {
                    this._LineaActiva.Tarifa_iva_incluido = TarifaIvaIncluido.ToBool();
                }
                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, divisa);
            }
        }

        /// <summary>
        /// WriteTo copies the memory stream's entire contents, whatever its position, into a file
        /// that File.Create creates or truncates.
        /// </summary>
        public static void SaveMemoryStream(MemoryStream ms, string FileName) {
            FileStream outStream = File.Create(FileName);
            ms.WriteTo(outStream);
            outStream.Flush();
            outStream.Close();
        }

        /// <summary>
        /// Saves the current dock layout as "PedVentaLayout_" plus the combo's text plus ".dat",
        /// then reloads the combo list so the new entry appears; errors go to a message box and the
        /// memory stream is closed either way.
        /// </summary>
        private void button1_Click(object sender, RoutedEventArgs e) {
            MemoryStream stream = new MemoryStream();
            try {
                dockManager.SaveLayout(stream);
                SaveMemoryStream(stream, "PedVentaLayout_" + comboBox1.Text + ".dat");
                combobox1Carga();
            } catch (Exception ex) {
                MessageBox.Show("Exception during Save:" + Environment.NewLine + ex.Message, "SaveLayout Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            } finally {
                stream.Close();
            }
        }

        /// <summary>
        /// Loads the layout chosen in the combo. SetLength sizes the memory stream first so
        /// GetBuffer is large enough to receive the whole file in one Read.
        /// </summary>
        private void comboBox1_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (comboBox1.SelectedValue != null) {
                FileStream fileStream = File.OpenRead(comboBox1.SelectedValue.ToString());
                MemoryStream stream = new MemoryStream();
                stream.SetLength(fileStream.Length);
                fileStream.Read(stream.GetBuffer(), 0, (int)fileStream.Length);
                stream.Flush();
                fileStream.Close();
                dockManager.LoadLayout(stream);
                stream.Close();
            }
        }

        /// <summary>
        /// Lists the saved layout files matching PedVentaLayout_*.dat in the application folder by
        /// name; the combo is cleared first so repeated calls do not duplicate entries.
        /// </summary>
        private void combobox1Carga() {
            DirectoryInfo dI = new DirectoryInfo(Funciones.PathAplicacion());
            FileInfo[] dFiles = dI.GetFiles("PedVentaLayout_*.dat");
            comboBox1.Items.Clear();
            foreach (FileInfo file in dFiles) {
                comboBox1.Items.Add(file.Name.ToString());
            }
        }
        public void CreaVistasEstocTemporal(string usuario) {
        }

        #endregion

        /// <summary>
        /// Editing a VAT cell marks the VAT totals as manual, which makes AñadirLinea ask before
        /// recalculating them, and updates the contract totals.
        /// </summary>
        private void DataGridIvas_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e) {
            _DatoActivo.Ivas_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
        }

        /// <summary>
        /// Same for the other-taxes grid, through Impuestos_modificados.
        /// </summary>
        private void DataGridImpuestosBase_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e) {
            _DatoActivo.Impuestos_modificados = true;
            _DatoActivo.ActualizaTotalesFactura();
        }

        /// <summary>
        /// Keeps every line's número in step with the header when the number changes.
        /// </summary>
        private void lngNumero_ValueChanged(object sender, EventArgs e) {
            for (int i = 0; i < _DatoActivo.Contratos_venta_lineas.Count; i++) {
                _DatoActivo.Contratos_venta_lineas[i].Numero = _DatoActivo.Numero;
            }
        }

        /// <summary>
        /// Defers Focus through the dispatcher at Input priority, so it runs after the current
        /// handler returns and pending layout work is done; a null control is ignored.
        /// </summary>
        private void PutFocusOnControl(Control element) {
            if (element != null) {
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, (ThreadStart)delegate () {
                    element.Focus();
                });
            }
        }

        /// <summary>
        /// For a new contract outside a load, choosing a serie calls Model.GetNumeroLibreSeries for
        /// it and then copies the contract's serie and número to every line. Independently, a serie
        /// with a usual company sets the contract's company, also while loading.
        /// </summary>
        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e) {

            var serieSeleccionada = (sender as Infragistics.Controls.Editors.XamMultiColumnComboEditor)?.SelectedItem as Series_contratos_ventaDto;
            if (this.ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.CARGANDO && serieSeleccionada != null && this._DatoActivo.ChangeTracker.State == ObjectState.Added) {
                this.Model.GetNumeroLibreSeries(serieSeleccionada.Serie, TipoSerie.SERIE_CONTRATO_VENTA);
                for (int i = 0; i < _DatoActivo.Contratos_venta_lineas.Count; i++) {
                    _DatoActivo.Contratos_venta_lineas[i].Serie = _DatoActivo.Serie;
                    _DatoActivo.Contratos_venta_lineas[i].Numero = _DatoActivo.Numero;
                }
            }
            if (serieSeleccionada != null) {
                if (serieSeleccionada.Fk_empresa_habitual.HasValue) {
                    this._DatoActivo.Fk_empresa = serieSeleccionada.Fk_empresa_habitual;
                }
            }
        }

        private void btnNuevaDireccionEnvio_Click(object sender, RoutedEventArgs e) {
            OAS.NuevaDireccionPersona(cboDireccionEnvio, _DatoActivo.Codigo_persona, ListDirecciones);
        }

        private void cboIva_GotFocus(object sender, RoutedEventArgs e) {
            cboIva.ItemsSource = OAS.colIvasExpedidos;
        }

        private void cboFormaEnvio_GotFocus(object sender, RoutedEventArgs e) {
            cboFormaEnvio.ItemsSource = OAS.colFormasEnvio;
        }

        /// <summary>
        /// When OAS.ExistePersonaLocal accepts the code, the address list is reloaded; outside a
        /// load the person's default addresses and data are applied, the fiscal address is checked
        /// and the active line is refreshed for the new person. An empty or unknown code clears the
        /// addresses, both address codes and the payment method.
        /// </summary>
        private void UCCliente_PersonaCodigoChangued(object sender, EventArgs e) {
            if (UCCliente.lngPersona.Value != null && OAS.ExistePersonaLocal((UCCliente.lngPersona.Value).ToString())) {
                RefrescaListaDireccionesPersona();
                if (this.ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.CARGANDO) {
                    Model.GetPersonasDireccionesPorDefecto();
                    Model.CargaDatosPersona();
                    ComprobarDireccionFiscal();
                    Model.RefrescaCambioArticulo(_LineaActiva, false);
                }
            } else {
                ListDirecciones.Clear();
                _DatoActivo.Codigo_direccion_fiscal = null;
                _DatoActivo.Codigo_direccion_envio = null;
                _DatoActivo.Forma_pago = null;
            }
        }

        /// <summary>
        /// Recomputes commissions, then lets the model refresh the article data of the active line.
        /// The quantity is recalculated only when the tracker reports a different article,
        /// EntraEnLinea is false and Bultos is above 0; the price mask is updated last.
        /// </summary>
        public void RefrescaCambioArticulo() {
            decimal cantidad = _LineaActiva.Bultos.ToDecimal();
            bool articuloCambiado = articleTracker.HasChanged(_LineaActiva, _LineaActiva.Fk_articulo);

            RefrescaValoresComisiones(true);
            Model.RefrescaCambioArticulo(_LineaActiva,EntraEnLinea);
            if (!EntraEnLinea && articuloCambiado) {
                if (cantidad > 0) {
                    RecalculoCantidadPorCambioArticulo();
                }
            }

            ComprobarMascaraDecimalesPvp();
        }

        /// <summary>
        /// Picks the PVP decimals: 2 by default, replaced by the currency's Decimales_pvp when set,
        /// then by the article's own decimals when set. Currency 3 and article 4 give the mask
        /// "{double:-15.4}".
        /// </summary>
        private void ComprobarMascaraDecimalesPvp() {
            int decimalesPvp = 2;
            var divisaSeleccionada = cboDivisa.SelectedItem as DivisasDto;
            if (divisaSeleccionada != null) {
                if (divisaSeleccionada.Decimales_pvp.ToIntNullable()!=null) {
                    decimalesPvp = divisaSeleccionada.Decimales_pvp.ToInt();
                }
                
            }

            var decimalesArticulo = OAS.GetDecimalesPvpArticulo(_LineaActiva?.Fk_articulo);

            if (decimalesArticulo != null) {
                decimalesPvp = decimalesArticulo.Value;
            }

            dblPVP.Mask = "{double:-15." + decimalesPvp + "}";
        }

        /// <summary>
        /// Unticking manual commissions recalculates the active line's commissions at once; ticking
        /// the box changes nothing here.
        /// </summary>
        private void chkComisionesManuales_Click(object sender, RoutedEventArgs e) {
            if (!chkComisionesManuales.IsChecked.GetValueOrDefault()) {
                RefrescaValoresComisiones(true);
            }
        }

        /// <summary>
        /// Busca las comisiones para una linea dependiendo del artículo y los representantes
        /// </summary>
        private void RefrescaValoresComisiones(bool buscaLineaActiva = true, bool recalculaTodasLasLineas = false) {
            // Si el cliente está en blanco no procede recalcular
            if (_DatoActivo == null || _DatoActivo.Codigo_persona.IsNullOrEmptyOrWhiteSpace()) {
                return;
            }

            // Si el articulo está en blanco no procede recalcular
            if (buscaLineaActiva && _LineaActiva != null && !_LineaActiva.Fk_articulo.IsNullOrEmptyOrWhiteSpace()) {
                OAS.AplicarComisionesALinea(_LineaActiva, _DatoActivo.Codigo_persona, _LineaActiva.Fk_articulo, _DatoActivo.Representante1,
                    _DatoActivo.Representante2, _DatoActivo.Representante3, _DatoActivo.Representante4, _DatoActivo.Representante5,
                    Globales.VentaCompraEnum.VENTA, _DatoActivo.Fk_empresa);

                _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
            }

            // With recalculaTodasLasLineas, every stored line with an article gets commissions for
            // the header's person, representatives and company, then its amounts recomputed.
            if (recalculaTodasLasLineas.ToBool()) {
                foreach (var linea in _DatoActivo.Contratos_venta_lineas) {
                    if (!_DatoActivo.Codigo_persona.IsNullOrEmptyOrWhiteSpace() && !linea.Fk_articulo.IsNullOrEmptyOrWhiteSpace()) {
                        OAS.AplicarComisionesALinea(linea, _DatoActivo.Codigo_persona, linea.Fk_articulo, _DatoActivo.Representante1,
                            _DatoActivo.Representante2, _DatoActivo.Representante3, _DatoActivo.Representante4, _DatoActivo.Representante5,
                            Globales.VentaCompraEnum.VENTA, _DatoActivo.Fk_empresa);

                        linea.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                    }
                }
            }
        }

        public void AñadirDocumento() {
        }

        /// <summary>
        /// Asks before deleting the grid's active line through the model by Id, rebinds the grid
        /// and starts a fresh active line.
        /// </summary>
        private void deleteLineaButton_Click(object sender, RoutedEventArgs e) {
            
            if(this.xamDataGridLineas.ActiveDataItem is Contratos_venta_lineas) {
                var linea = this.xamDataGridLineas.ActiveDataItem as Contratos_venta_lineas;
                if (Aplicacion.Mensajes.Dialogos.Pregunta("¿Borrar la línea " + linea.Linea + " / " + linea.Fk_articulo + " / Cantidad: " + linea.Cantidad + "?", "Borrar línea")) {
                    Model.DeleteLinea(linea.Id);
                    this.xamDataGridLineas.DataContext = _DatoActivo.Contratos_venta_lineas;
                    NuevaLinea(true);
                }
            }
        }

        private void UCArticulo_LineaTextoSolicitada(object sender, EventArgs e) {
            CrearLineaTexto();
        }

        private void BtnLineaTexto_Click(object sender, RoutedEventArgs e) {
            CrearLineaTexto();
        }

        /// <summary>
        /// Creates a text line numbered with the next free line number. A null result from
        /// LineasTextoClasico.Crear leaves the active line as it is; otherwise a fresh active line
        /// is started.
        /// </summary>
        private void CrearLineaTexto() {
            if (_DatoActivo == null) {
                return;
            }

            if (LineasTextoClasico.Crear(
                    _DatoActivo.Contratos_venta_lineas,
                    _DatoActivo.Serie,
                    _DatoActivo.Numero,
                    _DatoActivo.GetNumeroLineaLibre(),
                    Window.GetWindow(this)) == null) {
                return;
            }

            NuevaLinea();
        }

        /// <summary>
        /// Returns true when lin is a text line and it was handed to the text editor dialog, so the
        /// caller stops; false for null or non-text lines.
        /// </summary>
        private bool EditaLineaTextoSiLoEs(ILineaDocTexto lin) {
            if (lin == null || !lin.EsTexto) {
                return false;
            }

            LineasTextoClasico.Editar(lin, Window.GetWindow(this));
            return true;
        }

        /// <summary>
        /// Loads a grid line into the panes. A valid line still in the panes is first merged
        /// through AñadirLinea, keeping the stored Anular_restante value. The chosen line is then
        /// copied into _LineaActiva with tracking off and EntraEnLinea set, so the copy is neither
        /// tracked nor recalculated, and ActivaDesactivaCampoCodigo gets false where NuevaLinea
        /// passes true.
        /// </summary>
        private void EditarLineaActivaGrid() {
            if (xamDataGridLineas.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord) {
                if (EditaLineaTextoSiLoEs((xamDataGridLineas.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as ILineaDocTexto)) {
                    return;
                }

                if (_LineaActiva != null) {
                    if (_LineaActiva.ValidarParaAñadir()) {
                        var linea = _DatoActivo.Contratos_venta_lineas.SingleOrDefault(x => x.Id == _LineaActiva.Id);
                        if (linea != null) {
                            _LineaActiva.Anular_restante = linea.Anular_restante;
                        }
                        AñadirLinea();
                    }
                }
                EntraEnLinea = true;
                var reg = (xamDataGridLineas.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as Contratos_venta_lineas;
                _LineaActiva.StopTracking();
                DocumentosGenerator.CopyContratosVentaLineaToLineaActiva(_DatoActivo.Contratos_venta_lineas.Where(obj => obj.Id == reg.Id).FirstOrDefault(), _LineaActiva);

                this.RefrescaContextos();                
                uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(false);
                this._LineaActiva.StartTracking();
                EntraEnLinea = false;
            }
        }

        /// <summary>
        /// IsKeyboardFocusWithin filters out focus moving between the editor's own parts. With
        /// quantity-based tariffs enabled the tariff is refreshed and, when RefrescaTarifa returns
        /// false, the person's article discounts are applied instead; the amounts are recomputed
        /// afterwards.
        /// </summary>
        private void dblCantidad_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (!dblCantidad.IsKeyboardFocusWithin) {
                if (OAS.ParametrosGenerales.Tarifas_cantidad_ventas.ToBool()) {
                    if (!this.Model.RefrescaTarifa(_LineaActiva)) {
                        this.Model.AplicaDescuentosArticuloPersona(_LineaActiva);
                    }
                }
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Leaving the article code runs the full article refresh.
        /// </summary>
        private void uCArticuloDescripcion1_CodigoArticuloLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            this.RefrescaCambioArticulo();
        }




        private void cboIva_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e) {
            IvaChangued();
        }

        /// <summary>
        /// Printing and emailing are exclusive. After emailing, pending UI events are processed and
        /// the quality documents for the same serie and número are printed unless the per-PC
        /// parameter No_Imprimir_calidad_junto_albaranes is set.
        /// </summary>
        private void ImprimirDocumento(string serie, long numero, bool enviarPorEmail = false, string persona = "", bool obviarNoImprimir = false) {
            if (!enviarPorEmail) {
                ImpresionDocumento.Imprimir(
                    BelteFen.TipoDoc.ContratosVenta,
                    serie,
                    numero,
                    new OpcionesImpresionDocumento { ObviarNoImprimir = obviarNoImprimir },
                    this.ToString()
                );
            } else {

                ImpresionDocumento.EnviarMail(
                    BelteFen.TipoDoc.ContratosVenta,
                    serie,
                    numero,
                    persona,
                    null,
                    null,
                    null,
                    this.ToString()
                );
                Funciones.DoEvents();
                if (!OAS.ParametrosGeneralesPorPC.No_Imprimir_calidad_junto_albaranes.ToBool()) {
                    Aplicacion.Views.ImpresionV2.ImpresionCalidad.ImprimirPorTipoDoc("CV", serie, numero);
                }
            }
        }
        
        /// <summary>
        /// Get the Outlook Application object, from a currently running instance of outlook.
        /// </summary>
        /// <returns>An Outlook.Application object for the current instance of Outlook.</returns>
        public static Microsoft.Office.Interop.Outlook.Application GetActiveOutlookApplication() {
            try {
                return (Microsoft.Office.Interop.Outlook.Application)System.Runtime.InteropServices.Marshal.GetActiveObject("Outlook.Application");
            } catch (Exception) {
                // Outlook is not running
                return null;
            }
        }
        private void ExportarFactura(string serie, long numero) {
        }

        private void txtObservaciones_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e) {
        }

        /// <summary>
        /// Double-clicking the label moves the keyboard focus to the first discount value.
        /// </summary>
        private void Label_MouseDoubleClick_1(object sender, MouseButtonEventArgs e) {
            Keyboard.Focus(dblValorDtoImporte1);
        }

        /// <summary>
        /// Marks the focus event handled so it does not bubble beyond the discounts tab.
        /// </summary>
        private void tabLineaDescuentos_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Tab without Shift jumps to the next TabStop pane after the line-article pane; with the
        /// default configuration that is the lots pane.
        /// </summary>
        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e) {
            if(e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) {
                this.SaltosEntrePaneles(this.panelLineaArticulo.Name.ToString());
            }

        }

        /// <summary>
        /// Each of these LostKeyboardFocus handlers recomputes the active line's amounts when a
        /// price, discount or commission field is left; cambioValorOImporte ignores them while
        /// EntraEnLinea is set.
        /// </summary>
        private void dblValorDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void dblPrecioBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void cboTipoDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void dblValorComision1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void cboTipoComision_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void dblValorComision2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void dblValorDtoImporte1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void dblImporteNeto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void dblPrecioNeto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void dblImporteBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void cboModoDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void cboTipoDtoImporte1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            cambioValorOImporte();
        }

        private void uCArticuloDescripcion1_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {



        }

        private void UCLineaAñadirDocumento_AñadeLineaClicado_1(object sender, EventArgs e) {
            this.AñadirLinea();
        }

        /// <summary>
        /// Cancel discards the panes' line by replacing it with a blank one; anything already
        /// merged into the contract stays.
        /// </summary>
        private void UCLineaAñadirDocumento_CancelaLineaClicado_1(object sender, EventArgs e) {
            this.NuevaLinea();
        }

        /// <summary>
        /// F8 merges the active line. Focus is moved to the next element first so the editor being
        /// typed in loses focus and its LostKeyboardFocus handlers run before AñadirLinea reads the
        /// line.
        /// </summary>
        private void userControl_KeyDown(object sender, KeyEventArgs e) {
            if(e.Key == Key.F8) {
                e.Handled = true;
                (Keyboard.FocusedElement as FrameworkElement)?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                AñadirLinea();
            }
        }

       
        /// <summary>
        /// Only a double-click on a data row loads the line; clicks elsewhere in the grid are
        /// ignored.
        /// </summary>
        private void xamDataGridLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (!Aplicacion.Controls.XamDataGridExtension.EsDobleClicEnFila(e)) {
                return;
            }
            this.EditarLineaActivaGrid();
        }

        /// <summary>
        /// Tab without Shift leaves the header pane; with the defaults the transport pane is
        /// skipped and the article code gets focus.
        /// </summary>
        private void dblDtoPP_KeyDown(object sender, KeyEventArgs e) {
            if(e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) {
                e.Handled = true;
                this.SaltosEntrePaneles(paneCabeceraFactura.Name.ToString());
            }
        }

        /// <summary>
        /// Moves focus to the neighbouring pane by Orden among panes with TabStop, starting from
        /// the pane named nombrePanel. When none lies in that direction, the lowest-Orden pane is
        /// used regardless of TabStop. With the defaults: forward from commissions (6) wraps to the
        /// header (1), backward from the line article (3) skips transport and reaches the header,
        /// backward from the header stays on it. An unknown pane name does nothing.
        /// </summary>
        public void SaltosEntrePaneles(string nombrePanel, bool haciaAtras = false) {
            paneConfig panelConfig = _panelesConfig.Paneles.FirstOrDefault(x => x.Nombre == nombrePanel);
            if (panelConfig != null) {
                var paneOrderActual = panelConfig.Orden;
                if (haciaAtras) {
                    panelConfig = _panelesConfig.Paneles.OrderByDescending(x => x.Orden).FirstOrDefault(x => x.Orden < paneOrderActual && x.TabStop == true);
                } else {
                    panelConfig = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault(x => x.Orden > paneOrderActual && x.TabStop == true);
                }
                if (panelConfig == null) {
                    panelConfig = _panelesConfig.Paneles.OrderBy(x => x.Orden).FirstOrDefault();
                }

                if (panelConfig != null) {
                    // The pane and its focus control are looked up by name in the logical tree, so
                    // Nombre and Control must match element names.
                    Infragistics.Windows.DockManager.ContentPane pane = (Infragistics.Windows.DockManager.ContentPane)LogicalTreeHelper.FindLogicalNode(dockManager, panelConfig.Nombre);
                    pane.BringIntoView();
                    Control c = (Control)LogicalTreeHelper.FindLogicalNode(pane, panelConfig.Control);
                    PutFocusOnControl(c);
                }
            }
        }

        /// <summary>
        /// Tab from the last commission field wraps to the header pane with the defaults.
        /// </summary>
        private void dblValorComision2_KeyDown(object sender, KeyEventArgs e) {
            if(e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) {
                this.SaltosEntrePaneles(paneComisiones.Name.ToString());
            }
        }

        /// <summary>
        /// A stored contract (tracker not Added) locks serie and número, disables the open button
        /// and shows who created it and when; a new one unlocks them so a número can be typed and
        /// opened. With no contract the open button is disabled and the status hidden.
        /// </summary>
        private void RefrescaClaveYEstado() {
            if (_DatoActivo == null) {
                btnAbrirDocumento.IsEnabled = false;
                ucEstadoDocumento.Oculta();
                return;
            }

            bool existente = _DatoActivo.ChangeTracker.State != CalreNix.ObjectState.Added;
            cboSerie.IsEnabled = !existente;
            lngNumero.IsReadOnly = existente;
            btnAbrirDocumento.IsEnabled = !existente;
            if (existente) {
                ucEstadoDocumento.MuestraGuardado(_DatoActivo.Serie, _DatoActivo.Numero,
                    _DatoActivo.Usuario_creacion, _DatoActivo.Fecha_creacion);
            } else {
                ucEstadoDocumento.MuestraNuevo();
            }
        }

        /// <summary>
        /// Opens the contract typed in the número box within the current serie. It does nothing
        /// with no contract, with a read-only número (a stored contract is loaded) or during a
        /// load.
        /// </summary>
        private void AbrirDocumentoPorNumero() {
            if (_DatoActivo == null || lngNumero.IsReadOnly || ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.CARGANDO) {
                return;
            }

            long numero = AbrirDocumentoUI.LeeNumero(lngNumero);
            string serie = _DatoActivo.Serie;
            // Work is reported as in progress when the header has a person or any line with an
            // article; when it has neither, only an article in the active line counts, so an
            // untouched blank contract reports none.
            bool hayTrabajoEnCurso = (string.IsNullOrEmpty(_DatoActivo.Codigo_persona) && !_DatoActivo.Contratos_venta_lineas.Any(x => !string.IsNullOrEmpty(x.Fk_articulo)))
                ? !string.IsNullOrEmpty(_LineaActiva?.Fk_articulo)
                : true;

            if (!AbrirDocumentoUI.Confirma("CV", serie, numero, hayTrabajoEnCurso)) {
                return;
            }

            EditarObjeto(serie, numero);
        }

        private void btnAbrirDocumento_Click(object sender, RoutedEventArgs e) {
            AbrirDocumentoPorNumero();
        }

        /// <summary>
        /// Only the key combination recognised by AbrirDocumentoUI.EsAtajo opens the contract, and
        /// the key is then marked handled so the editor does not process it.
        /// </summary>
        private void lngNumero_PreviewKeyDown(object sender, KeyEventArgs e) {
            if (!AbrirDocumentoUI.EsAtajo(e)) {
                return;
            }
            e.Handled = true;
            AbrirDocumentoPorNumero();
        }

        private void BotonOrden_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e) {
            e.Handled = true;
        }

        /// <summary>
        /// Raises the active line's Orden by one: orders are renumbered 1 to n first, then it swaps
        /// with the line one above. With three lines, the line at 2 becomes 3 and the former 3
        /// becomes 2; the line with the highest Orden stays.
        /// </summary>
        private void SubirOrdenLinea_Click(object sender, RoutedEventArgs e) {
            if (this.xamDataGridLineas.ActiveDataItem is Contratos_venta_lineas) {

                this.OrdenaLineasNulas();

                var lineaActiva = this.xamDataGridLineas.ActiveDataItem as Contratos_venta_lineas;
                var maxOrden = _DatoActivo.Contratos_venta_lineas.Max(x => x.Orden);
                var ordenLineaActiva = lineaActiva.Orden;
                if (ordenLineaActiva + 1 <= maxOrden) {
                    _DatoActivo.Contratos_venta_lineas.First(x => x.Orden == ordenLineaActiva + 1).Orden = ordenLineaActiva;
                    lineaActiva.Orden = (byte)((ordenLineaActiva + 1));
                }

                this.xamDataGridLineas.DataContext = _DatoActivo.Contratos_venta_lineas;
            }
        }

        private void OrdenaLineasNulas() {

            var listOrdenada = _DatoActivo.Contratos_venta_lineas.OrderBy(x => x.Orden).ThenBy(y => y.Linea);
            byte contadorOrden = 1;
            foreach (var lin in listOrdenada) {
                lin.Orden = contadorOrden;
                contadorOrden = (byte)(contadorOrden + 1);
            }
        }

        /// <summary>
        /// Counterpart of SubirOrdenLinea: lowers Orden by one, swapping with the line one below; a
        /// line at 1 stays. UpdateLayout forces a layout pass so the grid shows the new values at
        /// once.
        /// </summary>
        private void BajarOrdenLinea_Click(object sender, RoutedEventArgs e) {
            if (this.xamDataGridLineas.ActiveDataItem is Contratos_venta_lineas) {

                this.OrdenaLineasNulas();

                var lineaActiva = this.xamDataGridLineas.ActiveDataItem as Contratos_venta_lineas;
                var minOrden = _DatoActivo.Contratos_venta_lineas.Max(x => x.Orden);
                var ordenLineaActiva = lineaActiva.Orden;
                if (ordenLineaActiva - 1 > 0) {
                    _DatoActivo.Contratos_venta_lineas.First(x => x.Orden == ordenLineaActiva - 1).Orden = ordenLineaActiva;
                    lineaActiva.Orden = (byte)((ordenLineaActiva - 1));
                }

                this.xamDataGridLineas.DataContext = _DatoActivo.Contratos_venta_lineas;
                this.xamDataGridLineas.UpdateLayout();
            }
        }

        /// <summary>
        /// Tab without Shift leaves the transport pane for the next TabStop pane, the line article
        /// with the defaults.
        /// </summary>
        private void txtNotasInternas_KeyDown(object sender, KeyEventArgs e) {
            if(e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) {
                e.Handled = true;
                this.SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString());
            }
        }

        /// <summary>
        /// Shift+Tab on the first discount field goes back from the discounts pane to the lots pane
        /// with the defaults.
        /// </summary>
        private void cboTipoDtoImporte1_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) {
                e.Handled = true;
                this.SaltosEntrePaneles(paneDescuentos.Name.ToString(), true);
            }
        }

        /// <summary>
        /// Shift+Tab from the commission type goes back to the discounts pane with the defaults.
        /// </summary>
        private void cboTipoComision_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) {
                e.Handled = true;
                this.SaltosEntrePaneles(paneComisiones.Name.ToString(), true);
            }
        }

        /// <summary>
        /// Shift+Tab from the article code goes back past the transport pane, whose TabStop is
        /// false, to the header with the defaults.
        /// </summary>
        private void uCArticuloDescripcion1_ArticuloMayusTabPressed(object sender, KeyEventArgs e) {
            e.Handled = true;
            this.SaltosEntrePaneles(panelLineaArticulo.Name.ToString(), true);
        }

        /// <summary>
        /// Shift+Tab from the serie finds no earlier pane and falls back to the lowest Orden, which
        /// is the header itself with the defaults.
        /// </summary>
        private void cboSerie_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) {
                e.Handled = true;
                this.SaltosEntrePaneles(paneCabeceraFactura.Name.ToString(), true);
            }
        }

        /// <summary>
        /// Shift+Tab here calls SaltosEntrePaneles without haciaAtras, so it moves forward from the
        /// transport pane; with the defaults focus goes to the article code.
        /// </summary>
        private void lngTransportista_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift) {
                e.Handled = true;
                this.SaltosEntrePaneles(paneCabeceraTransportistas.Name.ToString());
            }
        }

        /// <summary>
        /// Refreshes the shared view of return reasons before binding it, so the combo shows the
        /// current list when it gains focus.
        /// </summary>
        private void cboMotivoDevolucion_GotFocus(object sender, RoutedEventArgs e) {
            OAS.colMotivosDevolucion.Refresh();
            cboMotivoDevolucion.ItemsSource = OAS.colMotivosDevolucion;
        }

        /// <summary>
        /// The main window's person is updated on every focus loss; commissions for the active line
        /// and every stored line are recalculated only once focus has left the whole customer
        /// control and no load is running.
        /// </summary>
        private void UCCliente_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (_DatoActivo != null) {
                OASView.principal.CodigoPersona = _DatoActivo.Codigo_persona;
            }

            if (UCCliente.IsKeyboardFocusWithin) {
                return;
            }

            if (ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.CARGANDO) {
                return;
            }

            RefrescaValoresComisiones(true, true);
        }

        /// <summary>
        /// Same rule for the header representatives, whose values feed every commission lookup.
        /// </summary>
        private void UCRepresentanteCabecera_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (sender is UIElement && ((UIElement)sender).IsKeyboardFocusWithin) {
                return;
            }

            if (ESTADO.Flag == Globales.EnumFlagsEstadoMantenimiento.CARGANDO) {
                return;
            }

            RefrescaValoresComisiones(true, true);
        }

        private void BB_CancelarBusquedaClick(object sender, EventArgs e) {
        }

        /// <summary>
        /// A double-click on a header row opens it through Editar, which ignores its event
        /// arguments.
        /// </summary>
        private void DataGridPrincipal_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord)) {
                e.Handled = true;
                this.Editar(sender, null);
            }
        }

        /// <summary>
        /// Builds a document of type tipoDestino from a contract. From the list tab it works only
        /// on the header subtab: the selected contract is loaded into the model, replacing whatever
        /// was loaded, and converted. From the edit tab a contract never saved (Added) is refused
        /// with an error. Other cases return null.
        /// </summary>
        public object Convertir(Globales.TipoDocumentoEnum tipoDestino) {
            if (TabControl1.SelectedIndex == 0) {
                if (TabCons.SelectedIndex == 0) {
                    var record = DataGridPrincipal.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;
                    if (record != null) {
                        var dato = record.DataItem as ContratosVentaDto;
                        if (dato != null && !string.IsNullOrEmpty(dato.Serie) && dato.Numero != 0) {

                            this.Model.RefreshEntitatById(dato.Serie, dato.Numero);

                            return this.Model.GenerateDocumentoFromDatoActivo(tipoDestino);

                        }
                    }
                }
            } else {
                if (_DatoActivo.ChangeTracker.State == CalreNix.ObjectState.Added) {
                    var lit = new Globales.LiteralList();
                    lit.AddError("Guarde el contrato antes de generar un nuevo documento");
                    MyAppCommands.ShowAllMessages(lit);
                    return null;
                }
                return this.Model.GenerateDocumentoFromDatoActivo(tipoDestino);
            }
            return null;
        }

        /// <summary>
        /// Leaving bultos with quantity-based tariffs enabled refreshes the tariff, or applies the
        /// person's discounts when RefrescaTarifa returns false.
        /// </summary>
        private void dblBultos_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (!dblBultos.IsKeyboardFocusWithin) {

                if (OAS.ParametrosGenerales.Tarifas_cantidad_ventas.ToBool()) {
                    if (!this.Model.RefrescaTarifa(_LineaActiva)) {
                        this.Model.AplicaDescuentosArticuloPersona(_LineaActiva);
                    }
                }

            }
        }

        /// <summary>
        /// Outside a load, sets Cantidad to Bultos times the article's Cantidad_por_bulto when both
        /// are set and the factor is positive: 3 bultos of 12 give 36.
        /// </summary>
        private void RecalculoCantidadPorCambioBultos() {
            if (ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.CARGANDO) {
                var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _LineaActiva.Fk_articulo);
                if (articulo != null) {
                    if (articulo.Cantidad_por_bulto != null && articulo.Cantidad_por_bulto > 0 && _LineaActiva.Bultos != null) {
                        _LineaActiva.Cantidad = articulo.Cantidad_por_bulto * _LineaActiva.Bultos;
                    }
                }
            }
        }

        /// <summary>
        /// After an article change the quantity follows the bultos, then the tariff or discounts
        /// are refreshed, then the amounts recomputed.
        /// </summary>
        private void RecalculoCantidadPorCambioArticulo() {
            RecalculoCantidadPorCambioBultos();
            if (OAS.ParametrosGenerales.Tarifas_cantidad_ventas.ToBool()) {
                if (!this.Model.RefrescaTarifa(_LineaActiva)) {
                    this.Model.AplicaDescuentosArticuloPersona(_LineaActiva);
                }
            }
            cambioValorOImporte();
        }

        /// <summary>
        /// Outside a load, sets Bultos to Cantidad divided by Cantidad_por_bulto through
        /// TruncateDecimal(0) and ToInt, and turns the editor red and bold when that differs from
        /// the exact quotient. With 10 per bulto, 30 gives exactly 3 in normal black, while any
        /// quotient with a fraction, such as 25/10 = 2.5, shows red.
        /// </summary>
        private void RecalculoBultosPorCambioCantidad() {
            if (ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.CARGANDO) {
                var articulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == _LineaActiva.Fk_articulo);
                if (articulo != null) {
                    if (articulo.Cantidad_por_bulto.ToDecimal() > 0) {
                        _LineaActiva.Bultos = (_LineaActiva.Cantidad / articulo.Cantidad_por_bulto).TruncateDecimal(0).ToInt();
                        var bultos = _LineaActiva.Bultos.ToDecimal();
                        var recalculado = _LineaActiva.Cantidad / articulo.Cantidad_por_bulto;
                        if (bultos != recalculado) {
                            dblBultos.Foreground = Brushes.Red;
                            dblBultos.FontWeight = FontWeights.Bold;
                        } else {
                            dblBultos.Foreground = Brushes.Black;
                            dblBultos.FontWeight = FontWeights.Normal;
                        }
                    }
                }
            }
        }

        public GlobalesClientes.ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.ContratosVenta;

        /// <summary>
        /// Opens a shortcut screen for the selected contract's person. Vencimientos covers the 24
        /// months up to now, SituacionDocsPersona sends only the person, and TrazabilidadDocumento
        /// sends the contract itself, only when it has a serie and a positive número. Other actions
        /// are not forwarded.
        /// </summary>
        public void GetAction(GlobalesClientes.OpcionAccesoDirectoEnum tipoAccion) {
            var contrato = this.GetSerieNumeroGridSelectedSegunTab();
            if (contrato == null) {
                return;
            }
            var filtro = new FiltroAccesoDirecto();
            filtro.Persona = contrato.CodigoPersona;
            bool pasanParametros = false;
            switch (tipoAccion) {
                case GlobalesClientes.OpcionAccesoDirectoEnum.Vencimientos:
                    filtro.FechaFin = DateTime.Now;
                    filtro.FechaInicio = filtro.FechaFin.ToDateTime().AddMonths(-24);
                    pasanParametros = true;
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.SituacionDocsPersona:
                    pasanParametros = true;
                    break;
                case GlobalesClientes.OpcionAccesoDirectoEnum.TrazabilidadDocumento:
                    filtro.SerieTipoDoc = "CV";
                    filtro.Serie = contrato.Serie;
                    filtro.Numero = contrato.Numero;
                    pasanParametros = !string.IsNullOrEmpty(filtro.Serie) && filtro.Numero > 0;
                    break;
                default:
                    break;
            }

            if (pasanParametros) {
                OASView.principal.SetAction(tipoAccion, filtro);
            }
        }

        private void dblDtoEsp_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (!dblDtoEsp.IsKeyboardFocusWithin) {
                CambioDtoEspDtoPP();
            }
        }

        /// <summary>
        /// Header discount changes affect every line, so the active line and each stored line are
        /// recomputed with the new Dto_pp and Dto_esp.
        /// </summary>
        private void CambioDtoEspDtoPP() {
            cambioValorOImporte();
            foreach (var linea in _DatoActivo.Contratos_venta_lineas) {
                linea.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
            }
        }

        private void dblDtoPP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (!dblDtoPP.IsKeyboardFocusWithin) {
                CambioDtoEspDtoPP();
            }
        }

        /// <summary>
        /// Enter in the article code runs the same refresh as leaving it.
        /// </summary>
        private void UCArticuloDescripcion1_IntroEnArticuloPressed(object sender, EventArgs e) {
            RefrescaCambioArticulo();
        }


        /// <summary>
        /// On the edit tab, confirms and cancels the remainder of the loaded contract, searching
        /// again when the model reports success. On the list tab the selected headers are processed
        /// on a progress dialog's worker.
        /// </summary>
        public void AnularRestante(object sender, ExecutedRoutedEventArgs e) {
            if (TabControl1.SelectedIndex == 1) {
                if (MessageBox.Show("Se anulará el restante del documento " + _DatoActivo.Serie + "/" + _DatoActivo.Numero.ToString() + ". ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                    if (this.Model.AnularRestante(_DatoActivo.Serie, _DatoActivo.Numero)) {
                        Busqueda();
                    }
                    MyAppCommands.ShowAllMessages();
                }
            } else {
                if (DataGridPrincipal.SelectedItems.Count() > 0) {
                    if (MessageBox.Show("Se anulará el restante de " + DataGridPrincipal.SelectedItems.Count().ToString() + " documentos seleccionados. ¿Está seguro?", "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                        var dialog = new ProgressDialog();
                        dialog.DialogText = "Anulando restante en los registros seleccionados";
                        dialog.RunWorkerThread(1, AnularRestanteSeleccionados);

                    }
                }
            }
        }
        /// <summary>
        /// Worker body: progress advances by 100 divided by the selection count after each
        /// contract, so four selected give reports at 0, 25, 50 and 75. Rows without a serie or
        /// with número 0 or less are skipped without advancing. Cancellation is checked after each
        /// processed contract, and the completion handler shows the messages and searches again.
        /// </summary>
        private void AnularRestanteSeleccionados(object sender, DoWorkEventArgs e) {
            var worker = (BackgroundWorker)sender;
            worker.RunWorkerCompleted += AnularRestanteSeleccionados_Completed;
            decimal stepPercentage = 100m / DataGridPrincipal.SelectedItems.Count();
            decimal acumulado = 0m;
            foreach (var selectedItem in DataGridPrincipal.SelectedItems) {

                ContratosVentaDto current = (selectedItem as Infragistics.Windows.DataPresenter.DataRecord).DataItem as ContratosVentaDto;
                if (current.Serie != "" && current.Numero > 0) {
                    worker.ReportProgress((int)acumulado, "Anulando restante documento " + current.Serie + "/" + current.Numero.ToString());
                    this.Model.AnularRestante(current.Serie, current.Numero);
                    acumulado += stepPercentage;
                    Thread.Sleep(50);
                    if (worker.CancellationPending) {
                        return;
                    }
                }
            }
        }

        private void AnularRestanteSeleccionados_Completed(object sender, RunWorkerCompletedEventArgs e) {
            MyAppCommands.ShowAllMessages();
            Busqueda();
        }

        private void cboTarifa_GotFocus(object sender, RoutedEventArgs e) {
            cboTarifa.ItemsSource = OAS.colTarifasDesc;
        }

        /// <summary>
        /// Guards the revert below: setting SelectedItem back raises SelectionChanged again, and
        /// this flag lets that nested call skip the question.
        /// </summary>
        private bool cancelling_cboTarifaSelectionChange;
        /// <summary>
        /// Outside a load, a new tarifa sets the IVA-included box from its boolAux flag. When the
        /// contract has lines or the panes hold a description and the selected item really changed,
        /// the user confirms: Cancel restores the previous tarifa, OK reprices through
        /// RefrescaCambioTarifa. Without lines or description the change applies without repricing.
        /// </summary>
        private void cboTarifa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e) {
            if (ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.CARGANDO && cboTarifa.SelectedItem != null) {
                BelteFen.ColCombo seltarifa = cboTarifa.SelectedItem as BelteFen.ColCombo;
                chkTarifaIvaIncluido.IsChecked = seltarifa.boolAux.ToBool();
                if (!cancelling_cboTarifaSelectionChange) {
                    if (_DatoActivo.Contratos_venta_lineas.Count > 0 || !_LineaActiva.Articulo_descripcion.IsNullOrEmptyOrWhiteSpace()) {
                        if (e.RemovedItems.Count > 0 && e.AddedItems.Count > 0) {
                            if (e.RemovedItems[0] != e.AddedItems[0]) {
                                if (MessageBox.Show("Si cambia la tarifa se recalcularan todas las lineas con la nueva tarifa (excepto promociones). ¿Esta completamente seguro de cambiar la tarifa?",
                                                "Cambio de tarifa", MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel) == MessageBoxResult.Cancel) {
                                    cancelling_cboTarifaSelectionChange = true;
                                    cboTarifa.SelectedItem = e.RemovedItems[0];
                                    cancelling_cboTarifaSelectionChange = false;
                                    return;
                                } else {
                                    this.RefrescaCambioTarifa();
                                }


                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A checkbox value that disagrees with the selected tarifa's IVA-included flag clears the
        /// tarifa; the price editors are then enabled to match the box.
        /// </summary>
        private void chkTarifaIvaIncluido_Changed(object sender, RoutedEventArgs e) {
            BelteFen.ColCombo seltarifa = cboTarifa.SelectedItem as BelteFen.ColCombo;
            if (seltarifa != null) {
                if ((seltarifa.boolAux.ToBool() && !chkTarifaIvaIncluido.IsChecked.ToBool()) ||
                      (!seltarifa.boolAux.ToBool() && chkTarifaIvaIncluido.IsChecked.ToBool())) {

                    cboTarifa.SelectedItem = null;
                }
            }
            ActivaDesactivaPreciosYTarifas();
        }

        /// <summary>
        /// With IVA included only the PVP is editable, otherwise only the gross price; the checkbox
        /// is locked once the contract has any line.
        /// </summary>
        private void ActivaDesactivaPreciosYTarifas() {
            dblPrecioBruto.IsEnabled = !chkTarifaIvaIncluido.IsChecked.ToBool();
            dblPVP.IsEnabled = chkTarifaIvaIncluido.IsChecked.ToBool();
            if (_DatoActivo != null) {
                chkTarifaIvaIncluido.IsEnabled = _DatoActivo.Contratos_venta_lineas.Count == 0;
            }
        }

        /// <summary>
        /// Reprices after a tarifa change, skipping promotion lines and text lines: the active line
        /// gets new commissions and article data, each other eligible line a fresh tariff and
        /// amounts, and then the subtotals and totals are recomputed and everything rebound.
        /// </summary>
        private void RefrescaCambioTarifa() {
            if (_LineaActiva.Promocion.ToBool() == false) {
                this.RefrescaValoresComisiones(true);
                Model.RefrescaCambioArticulo(_LineaActiva, EntraEnLinea);
            }
            foreach (var linea in _DatoActivo.Contratos_venta_lineas) {
                if (!linea.EsTexto && linea.Promocion.ToBool() == false) {
                    this.Model.RefrescaTarifa(linea);
                    linea.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
                }
            }
            _DatoActivo.ActualizaSubTotalesYTotales();
            RefrescaContextos();
        }

        /// <summary>
        /// When the PVP differs from Aux_pvp_anterior the line is recomputed along the IVA-included
        /// path and the value stored, so leaving the field unchanged recomputes nothing.
        /// </summary>
        private void dblPVP_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (!dblDtoPP.IsKeyboardFocusWithin) {
                if (_LineaActiva.Aux_pvp_anterior != dblPVP.Value.ToDecimal()) {
                    cambioValorOImporte(true);
                    _LineaActiva.Aux_pvp_anterior = dblPVP.Value.ToDecimal();
                }
            }
        }

        /// <summary>
        /// Outside a load, a new delivery address lets the model refresh the data that depends on
        /// it.
        /// </summary>
        private void cboDireccionEnvio_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e) {
            if (this.ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.CARGANDO) {
                this.Model.RefrescaCambioDirecciones();
            }
        }

        /// <summary>
        /// The gross price mask uses the currency's Decimales_precio, or 6 decimals when the item
        /// is not a DivisasDto; the PVP mask is then re-evaluated.
        /// </summary>
        private void cboDivisa_SelectionChangued(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e) {
            if (cboDivisa.SelectedItem != null) {
                var divisa = cboDivisa.SelectedItem as DivisasDto;
                if (divisa != null) {
                    dblPrecioBruto.Mask = "{double:-15." + divisa.Decimales_precio.ToInt() + "}";
                } else {
                    dblPrecioBruto.Mask = "{double:-15.6}";
                }

                this.ComprobarMascaraDecimalesPvp();

            }
        }

        private void DataGridPrincipalLineas_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e) {
            ComprobarRegistroGrid();
        }

        private void DataGridPrincipalLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord)) {
                e.Handled = true;
                this.Editar(sender, null);
            }
        }
        /// <summary>
        /// SelectionChanged bubbles up from nested selectors such as grids and combos, so only
        /// events raised by a TabControl switch the grid and reset the counter.
        /// </summary>
        private void tabCons_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (e.Source is TabControl) {
                SetGrid();
                SetBBValue(false);
            }
        }

        /// <summary>
        /// Returns the serie, número and person of the active row on the current list tab, or null
        /// when there is no data record or the row has an empty serie or a número of 0 or less.
        /// </summary>
        private SerieNumero GetSerieNumeroGridSelectedSegunTab() {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras) {
                if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord)) {
                    var current = (DataGridPrincipal.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as ContratosVentaDto;
                    if (current.Serie != "" && current.Numero > 0) {
                        return new SerieNumero { Serie = current.Serie, Numero = current.Numero, CodigoPersona = current.Codigo_persona };
                    } else {
                        return null;
                    }
                }
            } else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas) {
                if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord)) {
                    var current = (DataGridPrincipalLineas.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as ContratosVentaLineasDto;
                    if (current.Serie != "" && current.Numero > 0) {
                        return new SerieNumero { Serie = current.Serie, Numero = current.Numero.ToLong(), CodigoPersona = current.Codigo_persona };
                    } else {
                        return null;
                    }
                }
            } else if (TipoGridPrincipal == TipoGridPrincipalEnum.LineasDiario) {
                if (OAS.EsDataRecord(DataGridPrincipalLineasDiario.ActiveRecord)) {
                    var current = (DataGridPrincipalLineasDiario.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as ContratosVentaLineasDiarioDto;
                    if (current.Serie != "" && current.Numero > 0) {
                        return new SerieNumero { Serie = current.Serie, Numero = current.Numero.ToLong(), CodigoPersona = current.Codigo_persona };
                    } else {
                        return null;
                    }
                }
            }



            return null;
        }
        /// <summary>
        /// Maps TabCons: 0 headers, 1 lines, 2 daily lines, anything else null.
        /// </summary>
        public Globales.TipoGridPrincipalEnum? TipoGridPrincipal {
            get {
                if (TabCons.SelectedIndex == 0) {
                    return Globales.TipoGridPrincipalEnum.Cabeceras;
                }
                if (TabCons.SelectedIndex == 1) {
                    return Globales.TipoGridPrincipalEnum.Lineas;
                }
                if (TabCons.SelectedIndex == 2) {
                    return Globales.TipoGridPrincipalEnum.LineasDiario;
                }
                return null;
            }
        }
        /// <summary>
        /// Points the previous/next bar at the header or lines grid; on the other tabs it keeps the
        /// grid it had.
        /// </summary>
        private void SetGrid() {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras) {
                this.BarraAnteriorSiguiente.GridDatos = this.DataGridPrincipal;
                this.BarraAnteriorSiguiente.control = this;
            } else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas) {
                this.BarraAnteriorSiguiente.GridDatos = this.DataGridPrincipalLineas;
                this.BarraAnteriorSiguiente.control = this;
            }

        }
        /// <summary>
        /// While searching, shows the current row count of the current tab's grid in the progress
        /// bar and status; when finished, shows "n registros", reapplies the grid's sort and stops
        /// the main window's wait indicator.
        /// </summary>
        public void SetBBValue(bool EstaBuscando) {

            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabeceras) {
                int count = DataGridPrincipal.Records.Count().ToInt();
                var txt = count.ToString() + " registros";
                if (EstaBuscando) {
                    BB.PB.Value = count;
                    BB.SetStringEstado(count);
                    return;
                } else {
                    this.BB.SetValueZero(txt);
                    this.DataGridPrincipal.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            } else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas) {
                int count = DataGridPrincipalLineas.Records.Count().ToInt();
                var txt = count.ToString() + " registros";
                if (EstaBuscando) {
                    BB.PB.Value = count;
                    BB.SetStringEstado(count);
                    return;
                } else {
                    this.BB.SetValueZero(txt);
                    this.DataGridPrincipalLineas.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            } else if (TipoGridPrincipal == TipoGridPrincipalEnum.LineasDiario) {
                int count = DataGridPrincipalLineasDiario.Records.Count().ToInt();
                var txt = count.ToString() + " registros";
                if (EstaBuscando) {
                    BB.PB.Value = count;
                    BB.SetStringEstado(count);
                    return;
                } else {
                    this.BB.SetValueZero(txt);
                    this.DataGridPrincipalLineasDiario.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            } 
        }

        /// <summary>
        /// Shift+Tab from the warehouse goes back to the line-article pane with the defaults.
        /// </summary>
        private void UCAlmacen_AlmacenMayusTabPressed(object sender, KeyEventArgs e) {
            e.Handled = true;
            this.SaltosEntrePaneles(this.paneLotes.Name.ToString(), true);
        }

        /// <summary>
        /// When the user types a new quantity, the lots assigned before no longer match it, so they
        /// are cleared and bultos recomputed; programmatic changes keep the lots. The pending lot
        /// quantity is refreshed in every case.
        /// </summary>
        private void dblCantidad_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
            if (!EntraEnLinea && dblCantidad.IsKeyboardFocusWithin) {
                _LineaActiva.Contratos_venta_lineas_lotes.Clear();
                this.RecalculoBultosPorCambioCantidad();
            }
            AsignarPendienteLoteLineaActiva();
        }

        /// <summary>
        /// Tab from the second discount amount moves on to the commissions pane with the defaults.
        /// </summary>
        private void dblImporteDtoImporte2_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) {
                this.SaltosEntrePaneles(paneDescuentos.Name);
            }
        }

        /// <summary>
        /// A stored lot is marked deleted before being removed from the line so the deletion is
        /// kept for the save; a lot added in this session is only removed.
        /// Model.RemoveMovimientoTemporalById is then called with the lot's Id.
        /// </summary>
        private void btnBorrarLote_Click(object sender, RoutedEventArgs e) {
            Contratos_venta_lineas_lotes reg = ((sender as FrameworkElement).DataContext as Infragistics.Windows.DataPresenter.DataRecord).DataItem as Contratos_venta_lineas_lotes;
            var guid = reg.Id;
            if (reg.ChangeTracker.State != ObjectState.Added) {
                reg.MarkAsDeleted();
            }
            _LineaActiva.Contratos_venta_lineas_lotes.Remove(reg);

            this.Model.RemoveMovimientoTemporalById(guid, "S");
        }

        /// <summary>
        /// F12 in the lot box opens the same lot lookup as the button.
        /// </summary>
        private void txtLote_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.F12) {
                btnConsultaLotes_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the lot lookup for the active line's article, warehouse and centre, passing every
        /// lot already assigned in this contract, including the active line's lots when that line
        /// is not yet in the collection.
        /// </summary>
        private void btnConsultaLotes_Click(object sender, RoutedEventArgs e) {
            frmConsulta loteConsulta = new frmConsulta();

            var todasLasLineas = _DatoActivo.Contratos_venta_lineas.Concat((_LineaActiva != null && !_DatoActivo.Contratos_venta_lineas.Any(x => x.Id == _LineaActiva.Id) ? new List<CalreNix.Contratos_venta_lineas>() { _LineaActiva } : new List<CalreNix.Contratos_venta_lineas>()));
            var strLote = loteConsulta.ConsultaLoteTemporal(
                TipoSerie.SERIE_PEDIDO_VENTA,
                OAS.Usuari.Id_usuario,
                UCAlmacen.txtAlmacen.Text,
                _LineaActiva.Fk_articulo,
                _DatoActivo.Fk_centro,
                true,
                null,
                new SerieNumero { SerieTipoDoc = "CV", Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero},
                todasLasLineas.SelectMany(l => l.Contratos_venta_lineas_lotes.Select(lt => new ArticuloLoteCantidadDTO {
                    Articulo = l.Fk_articulo,
                    Centro = _DatoActivo.Fk_centro,
                    Almacen = lt.Almacen,
                    Lote = lt.Lote,
                    Cantidad = lt.Cantidad
                })).ToList()
            );


            // A result needs a non-empty value at index 1. Index 3 fills the warehouse and 5 and 6
            // the lot fields; the amount added is the lesser of the typed quantity and the value
            // at index 7, so typed 10 with 4 returned adds 4.
            if (strLote != null && strLote.Any() && strLote[1] != null && strLote[1].ToString() != ("")) {

                UCAlmacen.txtAlmacen.Text = strLote[3].ToString();
                txtLote.Text = strLote[5].ToString();
                txtLoteEtiqueta.Text = strLote[6].ToString();
                if (strLote[7].ToDecimal() > dblCantidadLote.Value.ToDecimal()) {
                    btnAñadirLote_Click(sender, e);
                } else {
                    dblCantidadLote.Value = strLote[7].ToDecimal();
                    btnAñadirLote_Click(sender, e);
                }
                Globales.Funciones.Tabula();
                AsignarPendienteLoteLineaActiva();
            }
        }

        /// <summary>
        /// Clears the lot entry fields and the technical sheet.
        /// </summary>
        private void LimpiaCampos() {
            UCAlmacen.txtAlmacen.Text = "";
            txtLote.Text = "";
            txtLoteEtiqueta.Text = "";
            dblCantidadLote.Value = null;
            UCFichaTecnica.LimpiarCampos();
        }

        /// <summary>
        /// Adds a lot to the active line, or updates the one with the same warehouse, lot and
        /// label. The allowed amount is the line quantity minus all its lots, plus the matched
        /// lot's own quantity when updating: with quantity 10 and lots of 2 and 4, a new lot may
        /// take up to 4 and updating the 2 lot up to 6. Absolute values are compared, so negative
        /// quantities follow the same rule.
        /// </summary>
        private void btnAñadirLote_Click(object sender, RoutedEventArgs e) {
            Contratos_venta_lineas_lotes lote = _LineaActiva.Contratos_venta_lineas_lotes.Where(x => x.Almacen == UCAlmacen.txtAlmacen.Text && x.Lote == txtLote.Text && x.Lote_etiqueta == txtLoteEtiqueta.Text).FirstOrDefault();
            decimal? PteCantidad = null;
            var sumaTodasCantidades = _LineaActiva.Contratos_venta_lineas_lotes.Sum(s => s.Cantidad);
            if (lote == null) {
                decimal importe = sumaTodasCantidades;
                PteCantidad = _LineaActiva.Cantidad - importe;
            } else {
                decimal importe = sumaTodasCantidades;
                var pendiente = _LineaActiva.Cantidad - importe;
                var original = lote.Cantidad;
                PteCantidad = pendiente + original;
            }

            // A missing or zero quantity is rejected before anything changes.
            if (dblCantidadLote.Value == null || dblCantidadLote.Value.ToDecimal() == 0) {
                MessageBox.Show("Falta indicar una cantidad a añadir");
                return;
            }

            if (Math.Abs(PteCantidad ?? 0) >= Math.Abs((decimal)dblCantidadLote.Value)) {
                if (lote == null) {
                    lote = new Contratos_venta_lineas_lotes();
                    lote.Id = Guid.NewGuid();
                    lote.Almacen = UCAlmacen.txtAlmacen.Text;
                    lote.Lote = txtLote.Text;
                    lote.Precio_coste_lote = 0;
                    lote.Lote_etiqueta = txtLoteEtiqueta.Text;
                    lote.Cantidad = (decimal)dblCantidadLote.Value;
                    _LineaActiva.Contratos_venta_lineas_lotes.Add(lote);
                    // A new lot calls Model.AddMovimientoTemporal with the whole line; an update
                    // calls ModifyMovimientoTemporal with the lot's Id and its new quantity.
                    this.Model.AddMovimientoTemporal(_LineaActiva);
                } else {
                    lote.Lote_etiqueta = txtLoteEtiqueta.Text;
                    lote.Cantidad = (decimal)dblCantidadLote.Value;
                    this.Model.ModifyMovimientoTemporal(lote.Id, "S", lote.Cantidad);
                }

            } else {
                MessageBox.Show("La cantidad supera la cantidad pendiente de la linea\r\nLa cantidad pendiente es " + PteCantidad.ToDecimal().ToString());
            }
        }
        /// <summary>
        /// Tab from the add-lot button moves on to the discounts pane with the defaults.
        /// </summary>
        private void btnAñadirLote_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift) {
                e.Handled = true;
                this.SaltosEntrePaneles(paneLotes.Name.ToString());
            }
        }

        /// <summary>
        /// Pending lot quantity: the quantity editor's value minus the lots already assigned, so 10
        /// with lots of 4 and 3 gives 3.
        /// </summary>
        public void AsignarPendienteLoteLineaActiva() {
            dblCantidadLote.Value = dblCantidad.Value.ToDecimal() - _LineaActiva.Contratos_venta_lineas_lotes.Sum(x => x.Cantidad);
        }

        /// <summary>
        /// Quality analysis needs a saved line; it opens with the line's first lot warehouse and
        /// lot, or empty strings when the line has no lot.
        /// </summary>
        private void BotonAnalisis_Click(object sender, RoutedEventArgs e) {
            if (this.xamDataGridLineas.ActiveDataItem is Contratos_venta_lineas) {
                var lineaSel = this.xamDataGridLineas.ActiveDataItem as Contratos_venta_lineas;
                if (lineaSel.ChangeTracker.State == CalreNix.ObjectState.Added) {
                    System.Windows.MessageBox.Show("Solo se pueden entrar análisi de líneas de contratos ya guardados.", "Mensaje", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }
                OASView.principal.AddPanel(
                    "Calidad",
                    new ctlPlantillasCalidadEntrada("CV", _DatoActivo.Serie, _DatoActivo.Numero, lineaSel.Linea, lineaSel.Id, _DatoActivo.Fk_centro,
                        lineaSel.Contratos_venta_lineas_lotes.FirstOrDefault() == null ? "" : lineaSel.Contratos_venta_lineas_lotes.FirstOrDefault().Almacen,
                        lineaSel.Contratos_venta_lineas_lotes.FirstOrDefault() == null ? "" : lineaSel.Contratos_venta_lineas_lotes.FirstOrDefault().Lote,
                        lineaSel.Cantidad,
                        "",
                        _DatoActivo.Codigo_persona,
                        lineaSel.Fk_articulo),
                    "Calidad / Analíticas",
                    false,
                    true
                );
            }
        }

        /// <summary>
        /// Hovering over the lines pane brings it into view and focuses it.
        /// </summary>
        private void PaneLineasGrid_MouseEnter(object sender, MouseEventArgs e) {
            this.paneLineasGrid.BringIntoView();
            this.paneLineasGrid.Focus();
        }

        private void DataGridPrincipalLineasDiario_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e) {
            ComprobarRegistroGrid();
        }
        private void DataGridPrincipalLineasDiario_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (OAS.EsDataRecord(DataGridPrincipalLineasDiario.ActiveRecord)) {
                e.Handled = true;
                this.Editar(sender, null);
            }
        }

        /// <summary>
        /// Save and continue keeps the saved contract open (crearNuevo false) and does not print
        /// it.
        /// </summary>
        public void GuardarYContinuar(object sender, ExecutedRoutedEventArgs e) {
            this.GuardarDato(false, false, true);
        }

        /// <summary>
        /// Only user edits of bultos recalculate the quantity; values pushed by rebinding are
        /// ignored.
        /// </summary>
        private void dblBultos_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
            if (!EntraEnLinea && dblBultos.IsKeyboardFocusWithin) {
                this.RecalculoCantidadPorCambioBultos();
            }
        }


        /// <summary>
        /// A new contract may only pick active series; a stored one lists all series so its own
        /// serie can still be shown.
        /// </summary>
        private void cboSerie_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            if (cboSerie.IsKeyboardFocusWithin) {
                if (_DatoActivo == null || _DatoActivo.ChangeTracker.State == ObjectState.Added) {
                    cboSerie.ItemsSource = OAS.colSeriesContratosVentaActivas;
                } else {
                    cboSerie.ItemsSource = OAS.colSeriesContratosVenta;
                }
            }
        }

        /// <summary>
        /// Cuando cambie la empresa, vamos a recalcular descuentos y comisiones
        /// </summary>
        private void cboEmpresa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e) {
            // Outside a load, a company change resets and reloads the payment method, reapplies
            // the header discounts to every line when CargaDtoPp returns true, and recalculates
            // the commissions of every line.
            if (this.ESTADO.Flag != Globales.EnumFlagsEstadoMantenimiento.CARGANDO) {
                _DatoActivo.Forma_pago = null;
                this.Model.CargaFormaPago();
                if (this.Model.CargaDtoPp()) {
                    CambioDtoEspDtoPP();
                }
                RefrescaValoresComisiones(true, true);
            }
        }
    }
}
