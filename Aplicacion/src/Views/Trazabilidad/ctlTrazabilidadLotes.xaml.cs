/*
 * Shows a page of the company web portal inside an application tab, filtered by article, lot and
 * direction. On Loaded, Iniciar runs once. It reads the portal origin and prepares the WebView2
 * control. It then sends new-window requests to the external browser, subscribes to page messages
 * and navigates with a ticket to the initial route. AlMensaje accepts JSON messages only from that
 * origin and turns them into calls on the main window that open documents, TPV tickets, document
 * traceability or a lot's history. When the origin is missing, the runtime is absent or navigation
 * fails, Avisar hides the web view and offers the older traceability screens that the menu allows.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views.Trazabilidad
{
    /// <summary>
    /// Trazabilidad de lotes nueva: la pantalla de trazabilidad del portal web se muestra como una pestaña más
    /// de la aplicación. La página abre su sesión con un ticket y sus mensajes reutilizan los puntos de entrada
    /// nativos que ya existen (VerDocumento / AbrirTicketEnTpv / VerTrazabilidadDocumento / histórico del lote).
    /// Si la dirección del portal no está configurada o falta WebView2, se avisa y se ofrecen las
    /// trazabilidades antiguas (la normal y la agrupada) que el usuario tenga permitidas.
    /// </summary>
    public partial class ctlTrazabilidadLotes : UserControl, IFormControl
    {
        /// <summary>
        /// Path of the portal page. The constructor appends the filter query to it to build
        /// _rutaInicial.
        /// </summary>
        public const string Ruta = "/escritorio/trazabilidad";

        private string _menuName;

        /// <summary>
        /// Guards Iniciar, so that a later Loaded event does not subscribe the handlers or navigate
        /// a second time.
        /// </summary>
        private bool _iniciado;
        /// <summary>
        /// Scheme and authority of the portal, set in Iniciar. AlMensaje compares every message
        /// source against it.
        /// </summary>
        private string _origen;

        // Ruta inicial de la web, con los filtros recibidos.
        private readonly string _rutaInicial;

        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public ctlTrazabilidadLotes() : this(null, null, null) { }

        /// <param name="articulo">Código del artículo por el que empezará la exploración.</param>
        /// <param name="lote">Lote por el que empezará la exploración.</param>
        /// <param name="sentido">Sentido de la exploración; si falta, el que la web tenga por defecto.</param>
        public ctlTrazabilidadLotes(string articulo, string lote, string sentido)
        {
            InitializeComponent();

            // The screen only queries data, so its state is read-only from the start.
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.SoloLectura);

            // Example: articulo " A1 ", lote null and sentido "atras" build
            // "&articulo=A1&sentido=atras". Substring(1) drops the leading ampersand, giving
            // "/escritorio/trazabilidad?articulo=A1&sentido=atras". With no filters the route has
            // no question mark.
            string query = "";
            if (!string.IsNullOrWhiteSpace(articulo))
                query += "&articulo=" + Uri.EscapeDataString(articulo.Trim());
            if (!string.IsNullOrWhiteSpace(lote))
                query += "&lote=" + Uri.EscapeDataString(lote.Trim());
            if (!string.IsNullOrWhiteSpace(sentido))
                query += "&sentido=" + Uri.EscapeDataString(sentido.Trim());
            _rutaInicial = Ruta + (query.Length > 0 ? "?" + query.Substring(1) : "");

            // Iniciar runs on every Loaded, and its flag makes every call after the first return
            // at once.
            Loaded += async (s, e) =>
            {
                await Iniciar();
            };
        }

        private async Task Iniciar()
        {
            if (_iniciado) return;
            _iniciado = true;

            // A null origin means the portal address is not configured, so the notice is shown and
            // nothing else is prepared.
            _origen = Portal.PortalWebSesion.OrigenPortal();
            if (_origen == null)
            {
                Avisar("La trazabilidad de lotes nueva es una pantalla del portal web, y no está configurada su dirección: indíquela en Parámetros generales (Portal → URL del portal).");
                return;
            }

            try
            {
                // Only the missing-runtime exception is caught here. Any other exception from
                // Preparar leaves Iniciar unhandled.
                await Portal.PortalWebSesion.Preparar(web);
            }
            catch (Microsoft.Web.WebView2.Core.WebView2RuntimeNotFoundException)
            {
                Avisar("Para ver la trazabilidad de lotes hace falta Microsoft Edge WebView2 Runtime, que no está instalado en este equipo. "
                       + "Se puede descargar gratis de https://developer.microsoft.com/microsoft-edge/webview2/ (Evergreen Runtime).");
                return;
            }

            var core = web.CoreWebView2;
            core.Settings.IsStatusBarEnabled = false;

            // Links that would open a new window never open inside the control. AbrirEnNavegador
            // passes only http or https addresses to the external browser.
            core.NewWindowRequested += (_, e) =>
            {
                e.Handled = true;
                AbrirEnNavegador(e.Uri); // los enlaces que abren pestaña nueva.
            };
            // Subscribed before navigation, so messages sent while the first page loads reach
            // AlMensaje.
            core.WebMessageReceived += AlMensaje;

            try
            {
                // Ticket primero, ruta inicial después.
                await Portal.PortalWebSesion.NavegarConTicket(core, _rutaInicial);
            }
            catch (Exception ex)
            {
                // The notice also shows the old traceability buttons that are allowed, as in the
                // other failure cases.
                Avisar("No se ha podido abrir la sesión en el portal web: " + ex.Message);
            }
        }

        // Tipo de documento: de 2 a 4 letras mayúsculas.
        private static readonly Regex TipoDocValido = new Regex(@"^[A-Z]{2,4}$");

        // Mensajes de la página web de trazabilidad (solo desde su origen):
        //  { tipo:'abrirDocumento', SerieTipoDoc:'FC', Serie:'A', Numero:1020 }
        //  { tipo:'trazabilidadDocumento', <el mismo par> }
        //  { tipo:'abrirLote', Lote:'37-A-004-0002' }
        private void AlMensaje(object sender, Microsoft.Web.WebView2.Core.CoreWebView2WebMessageReceivedEventArgs e)
        {
            // The source check keeps only the scheme, host and port and compares them
            // case-insensitively with _origen. Messages from other origins are dropped silently. A
            // parsing or field error ends in the catch and is only logged.
            try
            {
                // Solo los mensajes de páginas de este origen.
                if (!Uri.TryCreate(e.Source, UriKind.Absolute, out var fuente)
                    || !string.Equals(fuente.GetLeftPart(UriPartial.Authority), _origen, StringComparison.OrdinalIgnoreCase))
                    return;

                // A message that is not a JSON object makes JObject.Parse throw. An unknown or
                // missing "tipo" matches no case and does nothing.
                var datos = JObject.Parse(e.WebMessageAsJson);
                switch ((string)datos["tipo"])
                {
                    case "abrirDocumento":
                        if (LeeDocumento(datos, out var doc))
                        {
                            // Documents of type FS open as a ticket in the TPV. All other types go
                            // to the generic document viewer.
                            if (doc.SerieTipoDoc == "FS")
                                OASView.principal.AbrirTicketEnTpv(doc.Serie, doc.Numero);
                            else
                                OASView.principal.VerDocumento(doc);
                        }
                        break;
                    case "trazabilidadDocumento":
                        if (LeeDocumento(datos, out var ruta))
                            OASView.principal.Presenter.VerTrazabilidadDocumento(ruta);
                        break;
                    case "abrirLote":
                        {
                            // The lot must be a non-blank string of at most 50 characters after
                            // trimming. Otherwise Texto returns null and nothing opens.
                            var lote = Texto(datos, "Lote", 50);
                            if (lote != null)
                            {
                                // Each message opens a new lot history tab, titled with the name
                                // the presenter gives to that control.
                                var cHistorico = new ctlLotes(lote);
                                OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(cHistorico), cHistorico, "Lotes", false);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                OAS.LogMessageToFile("Trazabilidad de lotes: mensaje de la página no atendido: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the trimmed string value of a field. It returns null when the field is missing,
        /// is not a JSON string, is empty after trimming or is longer than max. Example: "  A  "
        /// with max 20 gives "A", while the number 5 gives null because its token type is Integer.
        /// </summary>
        private static string Texto(JObject m, string campo, int max)
        {
            var v = m[campo] is JToken t && t.Type == JTokenType.String ? ((string)m[campo]).Trim() : null;
            return !string.IsNullOrEmpty(v) && v.Length <= max ? v : null;
        }

        private static bool LeeDocumento(JObject m, out Globales.FiltroAccesoDirecto filtro)
        {
            filtro = null;
            // The type is upper-cased before the pattern check, so "fc" becomes "FC" and passes.
            // "F" and "F1" fail the check of 2 to 4 letters.
            var serieTipo = Texto(m, "SerieTipoDoc", 4)?.ToUpperInvariant();
            var serie = Texto(m, "Serie", 20);
            // Numero may be a JSON integer or a string: 1020 and "1020" both give 1020. A float
            // such as 1020.0 fails the type check. "1.5", "abc", 0, negative numbers and values
            // beyond the long range are also rejected, and filtro stays null.
            var numIn = m["Numero"];
            if (serieTipo == null || !TipoDocValido.IsMatch(serieTipo) || serie == null || numIn == null
                || (numIn.Type != JTokenType.Integer && numIn.Type != JTokenType.String) || !long.TryParse(numIn.ToString(), out long numero) || numero <= 0)
                return false;
            filtro = new Globales.FiltroAccesoDirecto { SerieTipoDoc = serieTipo, Serie = serie, Numero = numero };
            return true;
        }

        private static void AbrirEnNavegador(string url)
        {
            // Relative addresses and schemes other than http and https are ignored.
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri)
                || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                return;
            // Shell execution hands the address to the default browser. If that fails, the
            // exception is swallowed and nothing opens.
            try { Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true }); }
            catch (Exception) { /* sin navegador que abrir, nada */ }
        }

        // Texto de aviso + acceso a las trazabilidades antiguas que el usuario tenga permitidas en el menú.
        private void Avisar(string texto)
        {
            // The notice replaces the web view. Each old-screen button is shown only if its menu
            // entry allows it, and the label and panel are shown only when at least one button is
            // visible.
            web.Visibility = Visibility.Collapsed;
            lblAviso.Text = texto;
            btnAntiguaAlmacen.Visibility = PermitidoEnMenu(OASView.principal?.trazabilidad) ? Visibility.Visible : Visibility.Collapsed;
            btnAntiguaAgrupada.Visibility = PermitidoEnMenu(OASView.principal?.trazabilidadSinAlmacen) ? Visibility.Visible : Visibility.Collapsed;
            bool hayAntiguas = btnAntiguaAlmacen.Visibility == Visibility.Visible || btnAntiguaAgrupada.Visibility == Visibility.Visible;
            lblAntiguas.Visibility = pnlAntiguas.Visibility = hayAntiguas ? Visibility.Visible : Visibility.Collapsed;
            pnlAviso.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Permission comes from the main window's menu element: a missing, disabled or hidden
        /// element counts as not allowed.
        /// </summary>
        private static bool PermitidoEnMenu(System.Windows.UIElement boton)
            => boton != null && boton.IsEnabled && boton.Visibility == Visibility.Visible;

        private void BtnAntiguaAlmacen_Click(object sender, RoutedEventArgs e)
        {
            // The permission is checked again on click, because the menu state may have changed
            // since the notice appeared.
            if (!PermitidoEnMenu(OASView.principal?.trazabilidad)) return;
            OASView.principal.Presenter.AgregaControlATabYEnfoca("trazabilidad", new ctlTrazabilidad(null), "Trazabilidad", false);
        }

        private void BtnAntiguaAgrupada_Click(object sender, RoutedEventArgs e)
        {
            if (!PermitidoEnMenu(OASView.principal?.trazabilidadSinAlmacen)) return;
            OASView.principal.Presenter.AgregaControlATabYEnfoca("trazabilidadSinAlmacen", new ctlTrazabilidadSinAlmacen(null), "Trazabilidad Agrupada", false);
        }

        #region IFormControl (consulta web: todas las acciones de la barra quedan en blanco)

        /// <summary>
        /// Stores the menu name, which signals a state change, and passes it to the state object to
        /// apply its security rules.
        /// </summary>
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

        void IFormControl.ControlActivado() => ESTADO.EstadoCambiado();

        /// <summary>
        /// CoreWebView2 is null if the control never finished initializing, for example when the
        /// runtime is missing, so the handler is removed only when it exists.
        /// </summary>
        public void OnClose()
        {
            if (web.CoreWebView2 != null) web.CoreWebView2.WebMessageReceived -= AlMensaje;
            web.Dispose();
        }

        #endregion

        /// <summary>
        /// Created with seven false flags. The constructor then switches it to the read-only state.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
    }
}
