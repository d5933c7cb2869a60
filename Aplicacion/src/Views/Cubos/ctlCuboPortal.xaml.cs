using System; 
using System.Text.RegularExpressions; 
using System.Threading.Tasks; 
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Input; 
using Microsoft.Web.WebView2.Core; 
using Microsoft.Web.WebView2.Wpf; 
using Newtonsoft.Json; 
using Newtonsoft.Json.Linq; 
using Globales;

namespace Aplicacion.Views.Cubos
{
    /// <summary>
    /// El mismo cubo de análisis, pero corriendo dentro del portal web (la ruta /escritorio/cubo del
    /// servidor al que apunta) a través de una WebView2 con la sesión del portal.
    /// </summary>
    public partial class ctlCuboPortal : UserControl, IFormControl
    {
        /// <summary>
        /// Ruta del cubo de ventas dentro del portal web.
        /// </summary>
        public const string Ruta = "/escritorio/cubo?cubo=ventas";

        /// <summary>
        /// Two to four uppercase letters; LeeDocumento uppercases the value before this check.
        /// </summary>
        private static readonly Regex TipoDocValido = new Regex("^[A-Z]{2,4}$");

        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public ctlCuboPortal()
            : this(null, false)
        {
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(
            false, false, false, false, false, false, false);

        /// <param name="estadoInicial">
        /// Un estado del cubo a aplicar en cuanto la página avise de que está lista. Va serializado,
        /// y la página lo recibe tal cual en su sobre.
        /// </param>
        /// <param name="enVentana">
        /// Cuando el cubo corre en una ventana aparte, y así se le indica a la página.
        /// </param>
        public ctlCuboPortal(string estadoInicial, bool enVentana)
        {
            // Kept until the page sends "listo"; it is sent once and then discarded.
            _estadoInicial = estadoInicial;
            _enVentana = enVentana;
            InitializeComponent();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.Buscando);
            Loaded += async (s, e) => await Iniciar();
        }

        private string _estadoInicial;

        private readonly bool _enVentana;

        private bool _iniciado;

        private string _origen;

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
        /// Al volver de otro mantenimiento sin cerrar el control: la barra de herramientas depende del
        /// estado.
        /// </summary>
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        private async Task Iniciar()
        {
            if (_iniciado)
            {
                return;
            }
            _iniciado = true;

            // Null means no portal address is configured; nothing is created and only the notice
            // is shown.
            _origen = Portal.PortalWebSesion.OrigenPortal();
            if (_origen == null)
            {
                Avisar("El cubo de análisis es una pantalla del portal web, y no está configurada su dirección: indíquela en Parámetros generales (Portal → URL del portal).");
                return;
            }

            try
            {
                // Preparar creates the WebView2 core, so the missing runtime error surfaces here.
                await Portal.PortalWebSesion.Preparar(web);
            }
            catch (WebView2RuntimeNotFoundException)
            {
                Avisar("Para ver el cubo de análisis hace falta Microsoft Edge WebView2 Runtime, que no está instalado en este equipo. Se puede descargar gratis de https://developer.microsoft.com/microsoft-edge/webview2/ (Evergreen Runtime).");
                return;
            }

            CoreWebView2 core = web.CoreWebView2;
            core.Settings.IsStatusBarEnabled = false;

            // Las ventanas emergentes que pide la página se abren en el navegador del sistema.
            core.NewWindowRequested += (s, e) =>
            {
                // Marked handled so WebView2 does not open its own popup window with the portal
                // session.
                e.Handled = true;
                AbrirEnNavegador(e.Uri);
            };

            // Subscribed before navigating so the page's first messages are received.
            core.WebMessageReceived += AlMensaje;

            try
            {
                // Failures while opening the session show the notice instead of the page, leaving
                // the WebView hidden.
                await Portal.PortalWebSesion.NavegarConTicket(
                    core, Ruta + (_enVentana ? "&ventana=1" : ""));
            }
            catch (Exception ex)
            {
                Avisar("No se ha podido abrir la sesión en el portal web: " + ex.Message);
            }
        }

        /// <summary>
        /// La página habla por window.chrome.webview. Solo se atienden los mensajes del origen del
        /// propio portal.
        /// </summary>
        private void AlMensaje(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                // Messages from any page that is not the portal origin (scheme, host and port) are
                // ignored, including after navigating elsewhere.
                if (!Uri.TryCreate(e.Source, UriKind.Absolute, out Uri pagina) ||
                    !string.Equals(pagina.GetLeftPart(UriPartial.Authority), _origen, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }

                JObject m = JObject.Parse(e.WebMessageAsJson);
                string tipo = (string)m["tipo"];

                if (tipo == "abrirDocumento")
                {
                    // Un objeto que no sea {SerieTipoDoc, Serie, Numero} no abre nada.
                    if (!LeeDocumento(m, out Globales.FiltroAccesoDirecto filtro))
                    {
                        return;
                    }

                    // En el TPV se abre el propio mantenimiento del ticket.
                    if (filtro.SerieTipoDoc == "FS")
                    {
                        OASView.principal.AbrirTicketEnTpv(filtro.Serie, filtro.Numero);
                    }
                    else
                    {
                        OASView.principal.VerDocumento(filtro);
                    }
                }
                else if (tipo == "desacoplar")
                {
                    JToken estado = m["estado"];
                    if (estado?.Type == JTokenType.Object)
                    {
                        AbrirEnVentana(estado.ToString(Formatting.None));
                    }
                }
                else if (tipo == "listo" && _estadoInicial != null)
                {
                    // The state is inserted as raw JSON; it comes from a serialized object, so it
                    // yields an object.
                    web.CoreWebView2.PostWebMessageAsJson(
                        "{\"tipo\":\"estadoInicial\",\"estado\":" + _estadoInicial + "}");
                    // Cleared so later "listo" messages after a reload do not reapply it.
                    _estadoInicial = null;
                }
            }
            catch (Exception ex)
            {
                // Errors only go to the log; a malformed message shows no window to the user.
                OAS.LogMessageToFile("Cubo de análisis: mensaje de la página no atendido: " + ex.Message);
            }
        }

        /// <summary>
        /// PascalCase: SerieTipoDoc, Serie y Numero. Se revalida lo que llega de la página y la serie
        /// se acota a 20 caracteres.
        /// </summary>
        private static bool LeeDocumento(JObject m, out Globales.FiltroAccesoDirecto filtro)
        {
            filtro = null;
            // Non-string values count as missing; text is trimmed and uppercased, so " fs "
            // becomes "FS".
            string tipo = m["SerieTipoDoc"]?.Type == JTokenType.String
                ? ((string)m["SerieTipoDoc"]).Trim().ToUpperInvariant()
                : null;
            string serie = m["Serie"]?.Type == JTokenType.String
                ? ((string)m["Serie"]).Trim()
                : null;
            JToken numero = m["Numero"];

            // The number accepts a JSON integer or text such as "123", but must be greater than
            // zero; 0, -5 or 1.5 are rejected.
            if (tipo == null || !TipoDocValido.IsMatch(tipo) ||
                serie == null || serie.Length > 20 ||
                numero == null ||
                (numero.Type != JTokenType.Integer && numero.Type != JTokenType.String) ||
                !long.TryParse(numero.ToString(), out long n) || n <= 0)
            {
                return false;
            }

            filtro = new Globales.FiltroAccesoDirecto { SerieTipoDoc = tipo, Serie = serie, Numero = n };
            return true;
        }

        /// <summary>
        /// Abre una copia del cubo con el estado recibido en una ventana aparte.
        /// </summary>
        private void AbrirEnVentana(string estado)
        {
            ctlCuboPortal cubo = new ctlCuboPortal(estado, true);
            Window ventana = new Window
            {
                Title = "Cubo ventas - Solrelor",
                Content = cubo,
                WindowState = WindowState.Maximized
            };
            ventana.Icon = Application.Current.MainWindow?.Icon;
            ventana.Closed += (s, e) => cubo.OnClose();
            ventana.Show();
        }

        /// <summary>
        /// Las ventanas emergentes que la página abre por dentro van al navegador del sistema.
        /// </summary>
        private static void AbrirEnNavegador(string url)
        {
            // Only http and https are passed to the shell; other schemes would launch whatever
            // program is registered for them.
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri destino) ||
                (destino.Scheme != Uri.UriSchemeHttp && destino.Scheme != Uri.UriSchemeHttps))
            {
                return;
            }

            try
            {
                // UseShellExecute opens the URL in the default browser; launch errors are ignored.
                System.Diagnostics.Process.Start(
                    new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception)
            {
            }
        }

        private void Avisar(string texto)
        {
            // Hides the WebView so the notice in the same grid cell is visible.
            web.Visibility = Visibility.Collapsed;
            lblAviso.Text = texto;
            lblAviso.Visibility = Visibility.Visible;
        }

        public void OnClose()
        {
            // CoreWebView2 is null if the control closes before or without initialization.
            if (web.CoreWebView2 != null)
            {
                web.CoreWebView2.WebMessageReceived -= AlMensaje;
            }

            ((System.Windows.Interop.HwndHost)web).Dispose();
        }
    }
}
