using System; 
using System.IO; 
using System.Threading.Tasks; 
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Input; 
using Globales; 
using Aplicacion.Controls.Cubos;
using Microsoft.Web.WebView2.Core; 
using Microsoft.Web.WebView2.Wpf; 
using Newtonsoft.Json; 
using Newtonsoft.Json.Linq;

namespace Aplicacion.Views.Cubos
{
    /// <summary>
    /// Cubo de analisis de ventas, en la misma ventana que los demas mantenimientos. La página corre
    /// sobre un WebView2 con una carpeta de datos propia por usuario de Windows.
    /// </summary>
    public partial class ctlCuboAnalisis : UserControl, IFormControl
    {
        /// <summary>
        /// Direccion virtual bajo https con la que la WebView sirve la carpeta del componente.
        /// </summary>
        private const string HostApp = "app.cubo.solrelor";

        /// <summary>
        /// Setting the name notifies the state so the toolbar refreshes with the new menu
        /// permissions.
        /// </summary>
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public ctlCuboAnalisis()
            : this(null, false)
        {
        }

        /// <summary>
        /// Muestra u oculta el aviso de version anterior.
        /// </summary>
        public bool ComoRespaldo { set { pnlVersionAnterior.Visibility = value ? Visibility.Visible : Visibility.Collapsed; } }

        /// <summary>
        /// All seven flags start off; the control offers no editing actions, so the toolbar stays
        /// in a search-only state.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(
            false, false, false, false, false, false, false);

        /// <param name="estadoInicial">
        /// Un estado del cubo a aplicar en cuanto la página avise de que está lista: si se mandara
        /// antes, la puesta en marcha lo pisaría con el inicial. Va serializado.
        /// </param>
        /// <param name="enVentana">
        /// Cuando el cubo corre en una ventana aparte, y así se le indica a la página.
        /// </param>
        public ctlCuboAnalisis(string estadoInicial, bool enVentana)
        {
            // Kept until the page sends "listo"; sending it earlier would be overwritten by the
            // page's own start-up.
            _estadoInicial = estadoInicial;
            _enVentana = enVentana;
            InitializeComponent();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CARGANDO);
            // Loaded fires again each time the control is re-attached to the visual tree; Iniciar
            // guards against a second start.
            Loaded += async (s, e) => await Iniciar();
        }

        private string _estadoInicial;

        private readonly bool _enVentana;

        private bool _iniciado;

        private FileSystemWatcher _vigilante;

        private System.Windows.Threading.DispatcherTimer _recarga;

        // ---------------------------------------------------------------- IFormControl

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        void IFormControl.IniciaDatos() { }

        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        /// <summary>
        /// Al volver de otro mantenimiento sin cerrar el control: la barra de herramientas
        /// depende del estado.
        /// </summary>
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        private async Task Iniciar()
        {
            // Prevents creating a second WebView2 environment and a duplicate message handler when
            // Loaded fires again.
            if (_iniciado)
            {
                return;
            }
            _iniciado = true;

            string carpeta = CarpetaComponente();
            if (carpeta == null)
            {
                Avisar("No se encuentra el componente del cubo (carpeta Cubo junto a la aplicación).");
                return;
            }

            try
            {
                // One data folder per Windows user under LocalApplicationData, so cookies and page
                // storage are not shared across profiles.
                string datos = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "Solrelor", "WebView2Cubo");
                CoreWebView2Environment entorno =
                    await CoreWebView2Environment.CreateAsync(null, datos);
                await web.EnsureCoreWebView2Async(entorno);
            }
            catch (WebView2RuntimeNotFoundException)
            {
                Avisar("Para ver los cubos de análisis hace falta Microsoft Edge WebView2 Runtime, que no está instalado en este equipo. Se puede descargar gratis de https://developer.microsoft.com/microsoft-edge/webview2/ (Evergreen Runtime).");
                return;
            }

            CoreWebView2 core = web.CoreWebView2;

            core.SetVirtualHostNameToFolderMapping(
                HostApp, carpeta, CoreWebView2HostResourceAccessKind.Allow);

            // The bridge gets the same https origin the page is served from.
            _puente = new Controls.Cubos.PuenteCubo(core, "https://" + HostApp);
            // Subscribed before Navigate so the page's first "listo" message is not lost.
            core.WebMessageReceived += AlMensaje;

            core.Settings.AreDefaultContextMenusEnabled = false;
            core.Settings.IsStatusBarEnabled = false;

            // The page reads ventana=1 to know it runs detached, for example to hide its own
            // detach option.
            core.Navigate("https://" + HostApp + "/index.html" + (_enVentana ? "?ventana=1" : ""));

            // Solo se vigila la carpeta del repositorio, no la que se despliega con la aplicacion.
            if (!carpeta.StartsWith(AppDomain.CurrentDomain.BaseDirectory, StringComparison.OrdinalIgnoreCase))
            {
                // Only outside the deployed folder: the watcher reloads the page whenever the
                // repository build rewrites index.html.
                VigilarCompilaciones(carpeta);
            }
        }

        /// <summary>
        /// Recarga el WebView en cuanto cambia el index.html del repositorio, con una espera para
        /// juntar los cambios seguidos en una sola recarga.
        /// </summary>
        private void VigilarCompilaciones(string carpeta)
        {
            // 1200 ms quiet time; each new event restarts it, so a build writing the file several
            // times causes one reload.
            _recarga = new System.Windows.Threading.DispatcherTimer { Interval = TimeSpan.FromMilliseconds(1200) };
            _recarga.Tick += (s, e) =>
            {
                _recarga.Stop();
                // Skips the reload if the build deleted index.html and has not rewritten it yet.
                if (File.Exists(Path.Combine(carpeta, "index.html")))
                {
                    web.CoreWebView2?.Reload();
                }
            };

            _vigilante = new FileSystemWatcher(carpeta, "index.html")
            {
                NotifyFilter = NotifyFilters.FileName | NotifyFilters.LastWrite | NotifyFilters.CreationTime,
                EnableRaisingEvents = true
            };

            FileSystemEventHandler cambiado = (s, e) =>
            {
                // Watcher events arrive on a pool thread, and the timer and WebView2 may only be
                // touched on the UI thread.
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    _recarga.Stop();
                    _recarga.Start();
                }));
            };
            _vigilante.Changed += cambiado;
            _vigilante.Created += cambiado;
        }

        private void AlMensaje(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                JObject m = JObject.Parse(e.WebMessageAsJson);
                string tipo = (string)m["tipo"];

                if (tipo == "registro")
                {
                    OAS.LogMessageToFile("Cubo de análisis: " + (string)m["texto"]);
                }
                else if (tipo == "listo")
                {
                    // La página ya está lista: ahora sí le llega el estado inicial, y solo le
                    // llega una vez.
                    if (_estadoInicial != null)
                    {
                        // The state is already serialized JSON and is spliced in as is, without
                        // quoting, as an object.
                        web.CoreWebView2.PostWebMessageAsJson(
                            "{\"tipo\":\"estadoInicial\",\"estado\":" + _estadoInicial + "}");
                        // Cleared so a later reload of the page does not get the initial state
                        // again.
                        _estadoInicial = null;
                    }
                }
                else if (tipo == "desacoplar")
                {
                    // La página manda su estado como objeto: se abre la copia en una ventana aparte.
                    AbrirEnVentana(m["estado"]?.Type == JTokenType.Object ? m["estado"].ToString(Formatting.None) : null);
                }
                else if (tipo == "abrirDocumento")
                {
                    string tipoDoc = (string)m["tipoDoc"];
                    string serie = (string)m["serie"];
                    // The explicit cast throws if numero is missing or not numeric; the catch
                    // shows that as an error message.
                    long numero = (long)m["numero"];

                    // En el TPV se abre el propio mantenimiento del TPV.
                    if (tipoDoc == "FS")
                    {
                        // FS documents are tickets and open in the point-of-sale screen rather
                        // than the generic document view.
                        OASView.principal.AbrirTicketEnTpv(serie, numero);
                    }
                    else
                    {
                        OASView.principal.VerDocumento(new Globales.FiltroAccesoDirecto
                            { SerieTipoDoc = tipoDoc, Serie = serie, Numero = numero });
                    }
                }
            }
            catch (Exception ex)
            {
                // Un aviso y se sigue aqui.
                MessageBox.Show("No se ha podido abrir el documento: " + ex.Message);
            }
        }

        /// <summary>
        /// Abre una copia del cubo con el estado recibido en una ventana aparte.
        /// </summary>
        private void AbrirEnVentana(string estado)
        {
            // The new copy starts with enVentana true and its own state, independent of this
            // control.
            ctlCuboAnalisis cubo = new ctlCuboAnalisis(estado, true);
            Window ventana = new Window
            {
                Title = "Cubo ventas - Solrelor",
                Content = cubo,
                WindowState = WindowState.Maximized
            };
            ventana.Icon = Application.Current.MainWindow?.Icon;
            // On close the copy releases its watcher, bridge and WebView2; without it the browser
            // process stays alive.
            ventana.Closed += (s, e) => cubo.OnClose();
            ventana.Show();
        }

        /// <summary>
        /// La del propio componente si esta ahi (despliegue), si no la del repositorio (pruebas).
        /// </summary>
        private static string CarpetaComponente()
        {
            // The deployed Cubo folder next to the executable wins over any repository build.
            string deAqui = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cubo");
            if (File.Exists(Path.Combine(deAqui, "index.html")))
            {
                return deAqui;
            }

            DirectoryInfo carpeta = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Climbs at most six levels from the output folder, for example bin\Debug up to the
            // repository root, looking for the built component.
            for (int i = 0; i < 6 && carpeta != null; i++, carpeta = carpeta.Parent)
            {
                string deRepo = Path.Combine(
                    carpeta.FullName, "SolrelorCubo", "dist", "embebido");

                if (File.Exists(Path.Combine(deRepo, "index.html")))
                {
                    return deRepo;
                }
            }

            // Null makes Iniciar show the notice instead of the WebView.
            return null;
        }

        private void Avisar(string texto)
        {
            lblAviso.Text = texto;
            lblAviso.Visibility = Visibility.Visible;
            web.Visibility = Visibility.Collapsed;
        }

        public void OnClose()
        {
            // Stops the reloads first, so a pending Tick cannot call Reload on a disposed
            // WebView2.
            _vigilante?.Dispose();
            _vigilante = null;
            _recarga?.Stop();

            if (web.CoreWebView2 != null)
            {
                web.CoreWebView2.WebMessageReceived -= AlMensaje;
            }

            // The bridge is disconnected before disposing, while CoreWebView2 still exists.
            _puente?.Desconectar();
            _puente = null;

            web.Dispose();
        }

        private PuenteCubo _puente;
    }
}
