/*
 * Sets up a document editing control and the batched search tabs that sit beside it. The
 * constructor picks the document model: a new one built from the profile, or one passed in already
 * prepared. It then wires the clipboard, undo, column-watch and state handlers. IniciaDatos must
 * run afterwards. It fills the combos, applies the profile to the form and grids, and takes one of
 * three paths: edit an existing document, treat a converted document as new, or open the series
 * and number given to the constructor. The search side shares _pestanasCons, _camposPedidos and
 * _recargaPendiente. A column that becomes visible after its data was left out of a load marks its
 * tab for reload.
 */
using Aplicacion.Controls;
using Aplicacion.Controls.Consulta;
using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using GlobalesClientes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica interna para ctlDocumentoRest.xaml
    /// </summary>
    public partial class ctlDocumentoRest : UserControl, IProgresoConsulta, IFormDatos,
        IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante,
        IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, IMenuAccesosDirectos, ILinkFactura,
        IPuedeCerrarFormulario
    {
        /// <summary>
        /// True whenever a prepared document was passed in, whether or not it already exists.
        /// </summary>
        private bool _documentoConvertido;
        /// <summary>
        /// Only true when a prepared document was passed and also flagged as existing, so it
        /// implies _documentoConvertido.
        /// </summary>
        private bool _documentoExistente;
        private string _filtroCons;
        private LayoutCamposManager _layoutCampos;
        private string _menuName;
        /// <summary>
        /// Series and number from the constructor. IniciaDatos opens that document at its end only
        /// when both are present.
        /// </summary>
        private long? _numeroPendiente;
        private PerfilesCampos _perfilesCampos;
        private string _seriePendiente;


        #region Perfil del documento
        // Pestañas de resultado de la ficha de consulta.
        private readonly List<Controls.Consulta.Pestana> _pestanasCons = new List<Controls.Consulta.Pestana>();
        // Campos pedidos de cada grid
        private readonly Dictionary<XamDataGridExtension, HashSet<string>> _camposPedidos =
            new Dictionary<XamDataGridExtension, HashSet<string>>();
        // Contador de registros y barra de progreso de la carga por lotes.
        private readonly TextBlock _consNumReg = new TextBlock { VerticalAlignment = VerticalAlignment.Center,
            Foreground = System.Windows.Media.Brushes.DimGray, Margin = new Thickness(0, 0, 14, 0) };
        /// <summary>
        /// Starts at Maximum 1 so the bar has a valid range before any total is known.
        /// </summary>
        private readonly ProgressBar _consProgreso = new ProgressBar { Width = 180, Height = 10, Minimum = 0, Maximum = 1,
            Visibility = Visibility.Collapsed };
        private readonly TextBlock _consEstado = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(8, 0, 0, 0) };
        private readonly Button _consCancelar = new Button { Content = "Cancelar", Height = 20, Padding = new Thickness(10, 0, 10, 0),
            Margin = new Thickness(8, 0, 0, 0), Visibility = Visibility.Collapsed, ToolTip = "Parar la carga: se queda lo recibido" };
        private readonly HashSet<Pestana> _recargaPendiente = new HashSet<Pestana>(); // filtro cambiado con la pestaña inactiva

        // Nombre del dato de una columna: su BindingPath si es desacoplada y lo trae; si no, su Name
        private static string NombreDato(Infragistics.Windows.DataPresenter.Field campo)
        {
            // An unbound field with a BindingPath of "A.B" is named "A.B". A bound field, or an
            // unbound one with no path, falls back to its Name.
            return (campo as Infragistics.Windows.DataPresenter.UnboundField)?.BindingPath?.Path ?? campo.Name;
        }

        // Vigilancia de las columnas del grid: usa siempre el layout [0].
        /// <summary>
        /// Una columna que se hace visible y cuyo dato no se pidió en la última carga deja su pestaña pendiente de
        /// recarga: se recarga ya si es la activa y tiene filas, o al volver a ella si no.
        /// </summary>
        private void CreaColumnasCampo(XamDataGridExtension grid, Infragistics.Windows.DataPresenter.FieldLayout layout, string nombre)
        {
            // Matches by data name, so an unbound column is found by its binding path rather than
            // its field name. The first match wins.
            var campo = layout.Fields.FirstOrDefault(f => NombreDato(f) == nombre);
            // Only a change that leaves the column visible matters; hiding a column never triggers
            // a reload.
            if (campo == null || campo.Visibility != Visibility.Visible) return;
            // Grids that have no record of requested fields, and fields that were already
            // requested, need no reload.
            if (!_camposPedidos.TryGetValue(grid, out var pedidos) || pedidos.Contains(nombre)) return;
            var pestana = _pestanasCons.FirstOrDefault(p => p.Grid == grid);
            if (pestana == null) return;
            // Reloads at once only when the tab is active and already shows rows; an empty active
            // tab is marked pending. The refresh is not awaited.
            if (ReferenceEquals(pestana, ActivaCons) && pestana.Filas > 0)
                _ = pestana.RefrescarAsync();
            else
                _recargaPendiente.Add(pestana);
        }

        /// <summary>
        /// Guards against hooking the same grid's fields twice.
        /// </summary>
        private readonly HashSet<XamDataGridExtension> _gridsVigilados = new HashSet<XamDataGridExtension>();
        // Avisos de visibilidad enganchados, para soltarlos al descargar y volver a ponerlos al cargar
        private readonly List<KeyValuePair<Infragistics.Windows.DataPresenter.Field, EventHandler>> _vigilancias =
            new List<KeyValuePair<Infragistics.Windows.DataPresenter.Field, EventHandler>>();
        /// <summary>
        /// Replays the stored handler pairs. Because they are the same delegate instances,
        /// RemoveValueChanged can find and detach them.
        /// </summary>
        private void EngancharVigilancias(bool enganchar)
        {
            // Visibility changes on a Field are observed through the property descriptor, not
            // through a regular event.
            var dpd = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(
                Infragistics.Windows.DataPresenter.FieldItem.VisibilityProperty, typeof(Infragistics.Windows.DataPresenter.Field));
            foreach (var v in _vigilancias)
            {
                if (enganchar) dpd.AddValueChanged(v.Key, v.Value);
                else dpd.RemoveValueChanged(v.Key, v.Value);
            }
        }
        private void VigilaColumnasNuevas(XamDataGridExtension grid)
        {
            // HashSet.Add returns false for a grid already watched. A grid with no layouts yet is
            // not recorded, so a later call can still hook it.
            if (grid.FieldLayouts.Count == 0 || !_gridsVigilados.Add(grid)) return;
            var bandaLayout = grid.FieldLayouts[0];
            var dpd = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(
                Infragistics.Windows.DataPresenter.FieldItem.VisibilityProperty, typeof(Infragistics.Windows.DataPresenter.Field));
            // Only fields present in layout [0] at this moment are hooked; fields added later are
            // not watched by this call.
            foreach (Infragistics.Windows.DataPresenter.Field campo in bandaLayout.Fields)
            {
                // Each handler captures its own field, so it reports that field's name when fired.
                var copia = campo;
                EventHandler aviso = (_, __) => CreaColumnasCampo(grid, bandaLayout, NombreDato(copia));
                // Recorded so Unloaded can detach the handler and Loaded can attach it again.
                _vigilancias.Add(new KeyValuePair<Infragistics.Windows.DataPresenter.Field, EventHandler>(copia, aviso));
                dpd.AddValueChanged(copia, aviso);
            }
        }

        #endregion

        // Busca en la pestaña activa.
        private async System.Threading.Tasks.Task BuscarConsAsync()
        {
            // Parar lo que esté cargando: en la pestaña activa es lo que queremos (recarga manual)
            if (_pestanasCons.Any(p => p.Cargando)) foreach (var p in _pestanasCons) p.Cancelar();
            // The signature is taken before the await. A filter change during the refresh
            // therefore does not alter what is stored for this load.
            var pestana = ActivaCons;
            var firma = FirmaCons(_filtroCons);
            await pestana.RefrescarAsync();
            pestana.Firma = firma; // persiste también cancelando: lo que se ha recibido es válido
            // Runs after the signature is stored, so the notices reflect the finished or cancelled
            // load.
            RefrescarAvisosCons();
        }

        /// <summary>
        /// Cancels before clearing so no running load can refill a tab after it has been emptied. A
        /// null Firma leaves each tab with no recorded search.
        /// </summary>
        private void LimpiarConsulta()
        {
            // Todas las pestañas vuelven al estado vacío.
            foreach (var p in _pestanasCons)
            {
                p.Cancelar();
                p.Limpiar();
                p.Firma = null;
            }
            RefrescarAvisosCons();
            _consNumReg.Text = string.Empty;
            _consEstado.Text = string.Empty;
        }

        // Buscar desde Filtros: se acopla al mecanismo de las pestañas.
        private async void Filtros_Buscar(object sender, FiltroOData filtro)
        {
            // Stored first because BuscarConsAsync builds the signature from _filtroCons.
            _filtroCons = ComponerCons(filtro);
            await BuscarConsAsync();
        }

        // Carga por lotes: contador de registros, barra de avance y botón Cancelar.
        // Se invocan desde el hilo de UI.
        void IProgresoConsulta.MostrarBuscando()
        {
            _consProgreso.Visibility = Visibility.Visible;
            _consProgreso.Maximum = 1;
            // Maximum 1 and Value 0 show an empty bar until MostrarProgreso sends a total.
            _consProgreso.Value = 0;            // al principio no se sabe el total
            _consEstado.Text = "Buscando…";
            _consNumReg.Text = string.Empty;
            _consCancelar.Visibility = Visibility.Visible;
            // Filters stay busy until CerrarProgreso sets this back to false.
            filtros.Ocupado = true;
        }

        void IProgresoConsulta.MostrarProgreso(int cargados, long total)
        {
            // With total 0, Maximum becomes 1 and Value 0, and the status reads "Sin resultados".
            // With 1500 loaded of 1200, Value is capped at 1200 and the status reads "1,200 de
            // 1,200" (separators follow the current culture). The row counter still shows "1,500
            // filas".
            _consProgreso.Maximum = Math.Max(total, 1);
            _consProgreso.Value = Math.Min(cargados, total);
            _consEstado.Text = total == 0 ? "Sin resultados" : $"{Math.Min(cargados, total):N0} de {total:N0}";
            _consNumReg.Text = total == 0 ? string.Empty : $"{cargados:N0} filas";
        }

        void IProgresoConsulta.CerrarProgreso()
        {
            _consProgreso.Visibility = Visibility.Collapsed;
            _consCancelar.Visibility = Visibility.Collapsed;
            filtros.Ocupado = false;
            // Keeps the "Sin resultados" message visible after the progress closes; any other
            // status text is cleared.
            if (_consEstado.Text != "Sin resultados") _consEstado.Text = string.Empty;
        }

        /// <summary>
        /// Its PropertyChanged drives the refresh handlers added in the constructor. MenuName and
        /// AplicaSeguridad also go through it.
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, true, true, true, true, false);
        private readonly HashSet<Guid> _lineasAceptadas = new HashSet<Guid>();
        private readonly Dictionary<Guid, string> _fotosNacimiento = new Dictionary<Guid, string>();
        /// <summary>
        /// Starts as an already completed task, so awaiting it before any person has been loaded
        /// returns at once.
        /// </summary>
        private System.Threading.Tasks.Task _cargaPersona = System.Threading.Tasks.Task.CompletedTask;
        private List<Escandallo_cabeceraDto> _escandallosActuacion = new List<Escandallo_cabeceraDto>();
        private readonly List<PasoDeshacer> _pasosDeshacer = new List<PasoDeshacer>();
        private readonly Dictionary<Guid, EstadoLinea> _estadoLineas = new Dictionary<Guid, EstadoLinea>();
        private readonly Dictionary<Guid, decimal> _lotesAutomaticos = new Dictionary<Guid, decimal>();
        private int _decimalesMascaraPrecio = -1;
        private int _decimalesMascaraPvp = -1;
        private readonly Dictionary<UIElement, Visibility> _ocultosPorTexto = new Dictionary<UIElement, Visibility>();
        private GridLength _anchoNavLineas = new GridLength(260);
        private List<Doc_lineasDto> _seleccionAntesDelMenu = new List<Doc_lineasDto>();
        private Dictionary<string, int> _paletsGeneradosLote = new Dictionary<string, int>();

        /// <summary>
        /// Setting the menu name notifies ESTADO, which in turn fires its PropertyChanged handlers.
        /// </summary>
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }

        /// <summary>
        /// Resolves the profile from the document type and throws ArgumentException when none is
        /// defined, before the main constructor runs.
        /// </summary>
        public ctlDocumentoRest(BelteFen.TipoDoc tipo, string serie = null, long? numero = null, DocDto documentoPreparado = null,
            bool documentoPreparadoExistente = false)
            : this(Aplicacion.Model.PerfilesDocumento.Get(tipo)
                   ?? throw new ArgumentException($"No hay perfil definido para el tipo de documento {tipo}."),
                serie, numero, documentoPreparado, documentoPreparadoExistente)
        {
        }

        /// <summary>
        /// Crea la ventana para un perfil; también sirve para un documento ya existente.
        /// </summary>
        public ctlDocumentoRest(PerfilDocumento perfil, string serie = null, long? numero = null, DocDto documentoPreparado = null,
            bool documentoPreparadoExistente = false)
        {
            // Must come first, because named elements such as UCAlmacenLote and grdLineas are used
            // right after.
            InitializeComponent();

            // El almacén del lote toma el centro del documento
            UCAlmacenLote.GotKeyboardFocus += (s, e) => UCAlmacenLote.FkCentro = docModel?.doc?.Fk_centro;

            // Reached with null only when this constructor is called directly; the type-based
            // constructor already throws ArgumentException in that case.
            _perfil = perfil ?? throw new ArgumentNullException(nameof(perfil));
            EspecializaConfiguracionGrids();

            Aplicacion.Controls.UCFechaAviso.EspecializaNombres(this, _perfil.Clave);

            // A prepared document replaces the model's document; otherwise a fresh one of the
            // profile's type is created.
            docModel = new DocModel();
            if (documentoPreparado != null)
                docModel.doc = documentoPreparado;
            else
                docModel.NuevoDoc(perfil.Tipo);

            // New documents and converted but not yet existing ones get the profile's preparation
            // step; an existing document is left as received.
            if (documentoPreparado == null || !documentoPreparadoExistente)
                _perfil.PreparaDocumentoNuevo?.Invoke(docModel.doc);

            _documentoConvertido = documentoPreparado != null;
            _documentoExistente = _documentoConvertido && documentoPreparadoExistente;

            IniciarConsulta(); // pestañas del resultado: existen antes que el grid abra
            OAS.ComboCentroActivaDesactivaValor(cboCentro);
            // Kept until IniciaDatos, which opens that document when both values are present.
            _seriePendiente = serie;
            _numeroPendiente = numero;

            // Delegados con nombre propio: con += inline C# crea uno nuevo a cada disparo y
            // Remove no lo identifica, acumulando handlers
            grdLineas.AddHandler(UIElement.PreviewMouseRightButtonDownEvent,
                new MouseButtonEventHandler(GrdLineas_PreviewMouseRightButtonDown), true);
            // El botón derecho apunta la selección antes del menú
            AddHandler(UIElement.PreviewMouseRightButtonDownEvent,
                new MouseButtonEventHandler(ApuntaSeleccionAntesDelMenu), true);

            ActualizaPuedeInsertarLinea();

            // Removing before adding means repeated Loaded events leave exactly one clipboard
            // handler and one set of visibility watches.
            Loaded += (s, e) =>
            {
                PortapapelesLineas.Cambiado -= PortapapelesLineas_Cambiado;
                PortapapelesLineas.Cambiado += PortapapelesLineas_Cambiado;
                EngancharVigilancias(false);
                EngancharVigilancias(true);
                ActualizaPuedeCopiarPegar();
            };
            // Unloaded detaches both, so the control holds no subscriptions while it is out of the
            // tree.
            Unloaded += (s, e) =>
            {
                PortapapelesLineas.Cambiado -= PortapapelesLineas_Cambiado;
                EngancharVigilancias(false);
            };

            // All four handlers run on every ESTADO property change. The first one also creates
            // the first line when the second Ficha tab is showing.
            ESTADO.PropertyChanged += (s, e) => { ActualizaPuedeInsertarLinea(); if (TabFicha.SelectedIndex == 1) CreaPrimeraLineaSiNoHay(); };
            ESTADO.PropertyChanged += (s, e) => RefrescaDocumentacionAdjunta();
            ESTADO.PropertyChanged += (s, e) => { if (_perfil != null) RefrescaImportesManuales(); };
            ESTADO.PropertyChanged += (s, e) => RefrescaTarifaIvaIncluido();

            // DeshacerActivo is read only once here; changing it later has no effect on this
            // handler. Registered with handledEventsToo so child controls that mark focus events
            // handled still report.
            if (DeshacerActivo)
                panelFichaLinea.AddHandler(UIElement.LostKeyboardFocusEvent,
                    new KeyboardFocusChangedEventHandler((s, e) =>
                    {
                        // Deferred to Background priority so the focus change and any bindings
                        // settle before the active line is recorded.
                        Dispatcher.BeginInvoke(() => RegistraCambioLinea(_LineaActiva),
                            System.Windows.Threading.DispatcherPriority.Background);
                    }), true);

            // Pulsar la segunda pestaña de la ficha estando vacío: crear la línea y empezar
            // a escribir
            TabFicha.SelectionChanged += (s, e) =>
            {
                // The OriginalSource check ignores SelectionChanged events that bubble up from
                // selectors nested inside the tab, such as combo boxes.
                if (e.OriginalSource == TabFicha && TabFicha.SelectedIndex == 1)
                    CreaPrimeraLineaSiNoHay();
            };
        }

        private void CreaPrimeraLineaSiNoHay()
        {
            // Deferred, so every condition is checked again when it actually runs. It returns
            // while data is loading, when there is no document, when lines can't be created, when
            // lines already exist, or when the tab has changed.
            Dispatcher.BeginInvoke((() =>
            {
                if (_cargandoDatos || doc == null) return;
                if (!PuedeCrearLineas()) return;
                if (doc.Docs_lineas.Any()) return;
                if (TabFicha.SelectedIndex != 1) return; // el usuario ya cambió de pestaña
                NuevaLineaYEmpiezaAEscribir(null);
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        /// <summary>
        /// Always reads through docModel, so it follows any document assigned to the model later.
        /// </summary>
        private DocDto doc { get { return docModel.doc; } }
        private BelteFen.TipoDoc Tipo => _perfil.Tipo;

        /// <summary>
        /// Appends the profile key, which tells apart instances of this control opened for
        /// different profiles.
        /// </summary>
        public override string ToString()
        {
            if (_perfil != null)
                return base.ToString() + "_" + _perfil.Clave;
            return base.ToString();
        }

        /// <summary>Tipo de documento del perfil.</summary>
        public BelteFen.TipoDoc TipoDocumento => _perfil.Tipo;
        /// <summary>Si el perfil permite la acción.</summary>
        public bool Puede(Aplicacion.Model.AccionesDoc accion) => _perfil.Puede(accion);
        /// <summary>
        /// The name is set first, then security is applied to ESTADO with the same name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public void IniciaDatos()
        {
            // The CARGANDO flag is set before any combo or grid is filled.
            this.ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;

            cboSerie.ItemsSource = _perfil.SeriesActivas();

            // Cliente o proveedor según el perfil
            UCCliente.LabelContent = _perfil.EtiquetaPersona;
            UCCliente.TipoPersona = _perfil.TipoPersona;
            // Qué artículos se consultan según el perfil
            UCArticulo.TipoEstadoConsultaArticulos = _perfil.EstadoArticulos;

            lblTotalDoc.Text = _perfil.EtiquetaTotal;

            cboFormaPago.ItemsSource = OAS.colFormasPago;
            cboFormaEnvio.ItemsSource = OAS.colFormasEnvio;
            cboPortes.ItemsSource = OAS.colPortes;
            cboEnvioPais.ItemsSource = OAS.colPaises;
            cboEnvioViaPublica.ItemsSource = OAS.colViasPublicas;
            // Purchase profiles use received VAT rates and purchase tariffs; the others use issued
            // VAT rates and sale tariffs.
            cboIvaLinea.ItemsSource = _perfil.EsCompra ? OAS.colIvasRecibidos : OAS.colIvasExpedidos;
            cboTarifa.ItemsSource = _perfil.EsCompra ? OAS.colTarifasCompraDesc : OAS.colTarifasDesc;

            AplicaPerfilALaFicha();
            RestableceMarcaNoValidarEstoc();
            AplicaPerfilAlGridCabeceras();
            AplicaPerfilPedidosAbiertos();
            // Applied now and again each time the grid is loaded, because the grid can be rebuilt
            // when it reappears.
            DataGridCabeceras.Loaded += (s, e) => AplicaPerfilAlGridCabeceras();
            AjustaColumnasAlTipo();
            DataGridCabeceras.Loaded += (s, e) => AjustaColumnasAlTipo();
            // Se reajusta cada vez que aparece (Loaded)
            DataGridLineasCons.Loaded += (s, e) => AjustaColumnasAlTipo();
            grdLineas.Loaded += (s, e) => AplicaPerfilAlGridLineas();

            ConfiguraEdicionDirecta(DataGridCabeceras, _perfil.TablaCabecera);
            ConfiguraEdicionDirecta(DataGridLineasCons, _perfil.TablaLineas);
            ReiniciaLineasDelDocumento();
            SetDataContexts();

            // PreferenciaModoFicha returns a nullable value. Null or true selects tab 1; only an
            // explicit false selects tab 0.
            TabLineas.SelectedIndex = PreferenciaModoFicha() != false ? 1 : 0;
            SincronizaSelectorModo();
            // Converted documents skip the snapshot. Since _documentoExistente implies
            // _documentoConvertido, existing documents skip it as well.
            if (!_documentoConvertido) docModel.TakeSnapshot();
            _envioCopiado = doc.Codigo_direccion_envio;
            // The key includes the profile key, so each profile keeps its own field layout. The
            // layout is initialized before PerfilesCampos is built on it.
            _layoutCampos = new LayoutCamposManager(this, "ctlDocumentoRest_" + _perfil.Clave);
            _layoutCampos.Inicializar();
            _perfilesCampos = new PerfilesCampos(_layoutCampos, "DocumentoRest." + _perfil.Clave, AplicaPerfilALaFicha);
            // Subscribed before Iniciar, so a change raised during Iniciar is already forwarded.
            _perfilesCampos.Cambiado += (s, e) => PerfilesCamposCambiados?.Invoke(this, EventArgs.Empty);
            _perfilesCampos.Iniciar();
            ConfigurarFiltros();

            // Existing documents go to edit mode, converted ones to new mode with their lines.
            // Otherwise the pending series and number are opened, if both were given.
            if (_documentoExistente)
            {
                // Documento ya existente traído del servidor
                _cargandoDatos = true;
                // While _cargandoDatos is true, handlers that check it stay idle, such as the
                // deferred first-line creation. The finally block resets it even if preparation
                // throws.
                try { PreparaFichaTrasCarga(); }
                finally { _cargandoDatos = false; }
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                TabGeneral.SelectedIndex = 1; // Ficha
                TabFicha.SelectedIndex = 0; // Cabecera
                return;
            }

            if (_documentoConvertido)
            {
                MarcaTodasLasLineasComoAceptadas();
                // Iterates a copy, so changes BuscaLotesAutomaticos makes to Docs_lineas cannot
                // break the loop.
                foreach (var linea in doc.Docs_lineas.ToList())
                    BuscaLotesAutomaticos(linea);
                // Records the document's person as already loaded.
                _ultimaPersonaCargada = doc.Codigo_persona;

                _cargandoDatos = true;
                try
                {
                    // Runs with _cargandoDatos set, so filling the address combo does not trigger
                    // load-sensitive handlers.
                    docModel.RefrescaListaDirecciones();
                    cboDireccionEnvio.ItemsSource = docModel.ListDirecciones;
                }
                finally { _cargandoDatos = false; }

                RefrescaIndicadorMinimos();
                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
                TabGeneral.SelectedIndex = 1; // Ficha
                TabFicha.SelectedIndex = 0; // Cabecera
                cboSerie.Focus();
                return;
            }

            // A series without a number, or a number without a series, is ignored and the form
            // stays as initialized.
            if (!string.IsNullOrEmpty(_seriePendiente) && _numeroPendiente.HasValue)
                EditarDesdeConsulta(_seriePendiente, _numeroPendiente.Value);
        }
    }
}
