/*
 * Runs a WPF dialog that lets a user file a support ticket or open their existing tickets in a
 * browser. A static check of the support status runs first and, when support is not active or the
 * server can't be reached, opens the window in a notice-only view. Inside the window, Mostrar
 * switches among five panels (sign-in, form, my tickets, done, not active), and Modo switches the
 * sign-in panel between signing in, registering and recovering a password. Every server call goes
 * through Llamar, which runs it on a worker thread and sets _enviando so that Refrescar disables
 * the inputs and the window refuses to close. A token from sign-in or registration is kept through
 * SesionSoporte, and any response flagged as an expired session clears it and returns to sign-in.
 * Attachments come from a file dialog, drag-and-drop or Ctrl+V, are held in memory, and together
 * with the optional screenshot are limited to 10 files and 25 MB before a ticket can be sent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using BelteFen;
using Microsoft.Win32;

namespace Aplicacion.Views.Soporte
{
    /// <summary>
    /// Ventana para contarle un problema al soporte con un tiquet: entrar, registrarse o recuperar
    /// la contraseña del portal, rellenar el tiquet con la captura de la pantalla y los ficheros
    /// adjuntos, y abrir los tiquets en el navegador.
    /// </summary>
    public partial class frmTiquetSoporte : Window
    {
        /// <summary>
        /// Entry point for a new ticket raised from a screen: it chains to the main constructor
        /// with misTiquets false and no notice, so the window opens on sign-in when no session is
        /// stored and on the form otherwise.
        /// </summary>
        public frmTiquetSoporte(byte[] captura, string pantalla, string tituloPantalla)
            : this(captura, pantalla, tituloPantalla, false, null)
        {
        }

        // Solo sabe decir que el soporte no está activo.
        private frmTiquetSoporte(string avisoNoActivo, bool misTiquets) : this(null, null, null, misTiquets, null)
        {
            // These lines run after the main constructor, so they override the layout it set up:
            // the context line is hidden and the window is shrunk to fit only the notice.
            pnlContexto.Visibility = Visibility.Collapsed;
            lblSubtitulo.Text = "Soporte de RalraTra";
            MinWidth = 420;
            MinHeight = 260;
            Width = 600;
            Height = 320;

            lblNoActivo.Text = avisoNoActivo;
            // Replaces whichever view the main constructor chose (sign-in or form), and because
            // Mostrar excludes NoActivo the "who" strip and the create button are hidden as well.
            Mostrar(Vista.NoActivo);
            btnCancelar.Content = "Cerrar";
        }

        /// <summary>
        /// Comprueba si el soporte está activo. Si no lo está, o no se ha podido hablar con el
        /// servidor, abre la ventana que lo dice y devuelve falso.
        /// </summary>
        /// <param name="owner">ventana propietaria de la que se abra</param>
        /// <param name="misTiquets"></param>
        /// <returns></returns>
        public static async Task<bool> ComprobarSoporte(Window owner, bool misTiquets) {
            // The wait cursor covers only the status call, and the finally block restores it even
            // when the call throws.
            Mouse.OverrideCursor = Cursors.Wait;
            ApiResp<SoporteEstadoDto> estado;
            try {
                // Estado runs on a thread-pool thread so the UI stays responsive, and the code
                // after the await resumes on the UI thread, where it can build the window.
                estado = await Task.Run(() => OAS.Uow.Soporte.Estado());
            }
            catch (Exception ex) {
                // A thrown exception becomes a response carrying one error literal, so an
                // unreachable server takes the same path as "not active", and Texto then shows the
                // connection message.
                estado = SinServidor<ApiResp<SoporteEstadoDto>>(ex);
            }
            finally {
                Mouse.OverrideCursor = null;
            }

            // Anything other than an explicit Activo == true counts as not active: a null
            // response, a null Value or false. The notice uses the server's Mensaje when it is
            // non-blank and otherwise the joined literals from Texto.
            if (estado == null || estado.Value?.Activo != true) {
                new frmTiquetSoporte(
                        string.IsNullOrWhiteSpace(estado?.Value?.Mensaje) ? Texto(estado) : estado.Value.Mensaje,
                        misTiquets)
                    { Owner = owner }
                    .ShowDialog();
                // Returns only after the user has closed the modal notice.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Screenshot bytes supplied by the caller and sent as image/png. The value is null in the
        /// my-tickets and notice windows, which hides the screenshot panel.
        /// </summary>
        private readonly byte[] _captura;
        /// <summary>
        /// Blank is normalised to null. A non-null value makes ERROR the default ticket type and is
        /// sent as the ticket's Pantalla.
        /// </summary>
        private readonly string _pantalla;
        private readonly bool _misTiquets;
        /// <summary>
        /// Bound to lstAdjuntos. Every Add or Remove is followed by Refrescar so the file-count and
        /// size limits are checked again.
        /// </summary>
        private readonly ObservableCollection<Adjunto> _adjuntos = new ObservableCollection<Adjunto>();

        /// <summary>
        /// Null means there is no session. Mostrar shows the "who" strip only when this is set.
        /// </summary>
        private SesionSoporte _sesion;
        /// <summary>
        /// Extra sentence appended to the "who" line after registration; PedirEntrar clears it.
        /// </summary>
        private string _avisoQuien;
        private string _url;
        /// <summary>
        /// Set once a ticket is created. When it is non-empty, a later sign-in in Entrado returns
        /// to the done view instead of the form.
        /// </summary>
        private string _numero;
        /// <summary>
        /// True while a Llamar call is pending. It blocks closing, the cancel button,
        /// drag-and-drop, pasting and every action button.
        /// </summary>
        private bool _enviando;
        /// <summary>
        /// Current panel; it decides the focus target on Loaded and whether drops and pastes are
        /// accepted.
        /// </summary>
        private Vista _vista;
        /// <summary>
        /// Remembered sign-in sub-mode, applied again whenever Mostrar shows the sign-in panel.
        /// </summary>
        private ModoEntrar _modo;

        /// <summary>
        /// Clipboard images wider than this are scaled down to this width, keeping their aspect
        /// ratio.
        /// </summary>
        private const int AnchoMaximoImagen = 1920;

        private frmTiquetSoporte(byte[] captura, string pantalla, string tituloPantalla,
            bool misTiquets, string aviso)
        {
            InitializeComponent();

            _captura = captura;
            _pantalla = string.IsNullOrWhiteSpace(pantalla) ? null : pantalla;
            _misTiquets = misTiquets;

            lstAdjuntos.ItemsSource = _adjuntos;
            // The default type is ERROR when the window is opened from a screen and CONSULTA
            // otherwise; urgency always starts at NORMAL.
            cmbTipo.SelectedValue = _pantalla != null ? "ERROR" : "CONSULTA";
            cmbUrgencia.SelectedValue = "NORMAL";

            // Attached after the defaults are set. Changing the type or urgency checks again
            // whether the create button can be enabled.
            cmbTipo.SelectionChanged += (s, e) => Refrescar();
            cmbUrgencia.SelectionChanged += (s, e) => Refrescar();

            // Sin captura no se ofrece la casilla ni el espacio.
            if (_captura != null)
                imgCaptura.Source = Imagen(_captura, ancho: 440);
            else
            {
                // With no screenshot, the panel is hidden and the box unchecked, so neither the
                // count nor the upload includes it.
                pnlCaptura.Visibility = Visibility.Collapsed;
                chkCaptura.IsChecked = false;
            }

            // In my-tickets mode there is no form, so the line with the screen, company, user and
            // version is hidden.
            if (_misTiquets)
            {
                Title = lblTitulo.Text = "Mis tiquets de soporte";
                lblSubtitulo.Text = "Tus tiquets y sus respuestas, en el portal de Servicios Ontiva.";
                pnlContexto.Visibility = Visibility.Collapsed;
            }
            else
            {
                string empresa = "";
                // The company lookup may throw or return null, and either result drops the company
                // part from the context line.
                try
                {
                    empresa = OAS.ParametrosGenerales?.Sel_empresa_nombre;
                }
                catch
                {
                }

                lblContexto.Text = string.Join("  ·  ", new[]
                {
                    "Pantalla: " + (string.IsNullOrWhiteSpace(tituloPantalla) ? "ninguna" : tituloPantalla),
                    string.IsNullOrWhiteSpace(empresa) ? null : "Empresa: " + empresa,
                    "Usuario: " + OAS.Usuario,
                    "Versión: " + Version,
                }.Where(x => x != null));
            }

            // With no stored session the notice is shown above the sign-in panel; with a session
            // the notice is shown in the error panel of the chosen view.
            _sesion = SesionSoporte.Actual();
            if (_sesion == null)
                PedirEntrar(aviso);
            else
            {
                Mostrar(_misTiquets ? Vista.Mis : Vista.Formulario);
                MostrarError(aviso);
            }

            // Focus is set on Loaded because the controls can't take focus before then. The target
            // is the email box on sign-in, the cancel button in the notice view, and the subject
            // box otherwise.
            Loaded += (s, e) => (_vista == Vista.Entrar ? (UIElement)txtEntrarCorreo
                : _vista == Vista.NoActivo ? btnCancelar : txtAsunto).Focus();
            PreviewKeyDown += Ventana_PreviewKeyDown;
            // Cancelling Closing while _enviando is true also blocks the title-bar close and
            // Alt+F4 during a call.
            Closing += (s, e) => e.Cancel = _enviando;
        }

        /// <summary>
        /// Abre los tiquets del usuario en el portal. Si no hay sesión o no se ha podido abrir el
        /// enlace, abre la ventana en la vista de «Mis tiquets».
        /// </summary>
        public static async void AbrirMisTiquets(Window owner) {
            // Si el soporte no está activo no hay nada que abrir: se dice y ya. Sin conexión, también
            if (!await ComprobarSoporte(owner, true)) {
                // ComprobarSoporte has already shown its notice window, so nothing more is opened.
                return;
            }

            // Holds the reason the browser could not be opened. It stays null when there is no
            // session, so the window just asks the user to sign in.
            string aviso = null;
            var sesion = SesionSoporte.Actual();

            if (sesion != null)
            {
                Mouse.OverrideCursor = Cursors.Wait;
                ApiResp<SoporteEnlaceDto> enlace;
                try {
                    enlace = await Task.Run(() => OAS.Uow.Soporte.Enlace(sesion.Token, null));
                }
                catch (Exception ex) {
                    enlace = SinServidor<ApiResp<SoporteEnlaceDto>>(ex);
                }
                finally {
                    Mouse.OverrideCursor = null;
                }

                // Success requires no error, a non-empty URL and a browser that actually opened;
                // in that case no window is shown at all.
                if (!enlace.Error && !string.IsNullOrEmpty(enlace.Value?.Url) && AbrirNavegador(enlace.Value.Url, out aviso))
                    return;

                // Clearing the stored session here makes the constructor below find no session and
                // open on the sign-in panel with this notice.
                if (enlace.Value?.SesionCaducada ?? false)
                    SesionSoporte.Borrar();
                // A browser failure message takes priority over the server's literals.
                aviso = aviso ?? Texto(enlace);
            }

            // Opened in my-tickets mode: the constructor picks the sign-in or the Mis view
            // depending on whether a session is still stored.
            new frmTiquetSoporte(null, null, null, true, aviso)
                    { Owner = owner }
                    .ShowDialog();
        }

        /// <summary>
        /// The executing assembly's version string, or an empty string on any failure. It is shown
        /// in the context line and sent with each ticket.
        /// </summary>
        private static string Version
        {
            get
            {
                try
                {
                    return typeof(frmTiquetSoporte).Assembly.GetName().Version?.ToString() ?? "";
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Below 1 MiB the size is shown as whole KB with a minimum of 1, so 300 bytes gives "1 KB"
        /// and 5000 gives "4 KB". Otherwise it is MB with one decimal in the current culture, so
        /// 3,670,016 bytes gives 3.5 MB.
        /// </summary>
        private static string Tamano(long bytes)
        {
            return bytes < 1024 * 1024 ? string.Format("{0} KB", Math.Max(1L, bytes / 1024L)) : string.Format("{0:0.0} MB", bytes / 1024.0 / 1024.0);
        }

        /// <summary>
        /// A positive ancho decodes the image scaled to that width with its aspect ratio kept,
        /// while 0 decodes it at full size.
        /// </summary>
        private static System.Windows.Media.Imaging.BitmapImage Imagen(byte[] png, int ancho)
        {
            var imagen = new System.Windows.Media.Imaging.BitmapImage();
            imagen.BeginInit();
            imagen.StreamSource = new MemoryStream(png);
            if (ancho > 0)
                imagen.DecodePixelWidth = ancho;

            // OnLoad reads every pixel during EndInit so the stream is no longer needed, and
            // Freeze makes the bitmap immutable so it can be shared.
            imagen.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
            imagen.EndInit();
            imagen.Freeze();
            return imagen;
        }

        /// <summary>
        /// Joins the non-blank literal messages with spaces. It falls back to "Error desconocido."
        /// when r is null or has no messages.
        /// </summary>
        private static string Texto(ApiResp r) {
            string msg = string.Join(" ", (r?.LiteralList ?? new List<Literal>()).Select(l => l.LiteralMessage).Where(m => !string.IsNullOrWhiteSpace(m)));
            return msg.Length > 0 ? msg : "Error desconocido.";
        }

        /// <summary>
        /// Builds an empty response of type T carrying one error literal with the exception text;
        /// callers treat it as a failed call and show it through Texto.
        /// </summary>
        private static T SinServidor<T>(Exception ex) where T : ApiResp, new() {
            T r = new T();
            r.AddError("No se ha podido hablar con el servidor de Agrocoop: " + ex.Message);
            return r;
        }

        /// <summary>
        /// UseShellExecute lets the operating system open the URL with the default browser. Any
        /// exception becomes a message in error and a false result.
        /// </summary>
        private static bool AbrirNavegador(string url, out string error)
        {
            error = null;
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
                return true;
            }
            catch (Exception ex)
            {
                error = "No se ha podido abrir el navegador: " + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Shows exactly one of the five panels and records it in _vista, which other handlers
        /// check.
        /// </summary>
        private void Mostrar(Vista v)
        {
            _vista = v;
            pnlEntrar.Visibility = v == Vista.Entrar ? Visibility.Visible : Visibility.Collapsed;
            pnlFormulario.Visibility = v == Vista.Formulario ? Visibility.Visible : Visibility.Collapsed;
            pnlMis.Visibility = v == Vista.Mis ? Visibility.Visible : Visibility.Collapsed;
            pnlHecho.Visibility = v == Vista.Hecho ? Visibility.Visible : Visibility.Collapsed;
            pnlNoActivo.Visibility = v == Vista.NoActivo ? Visibility.Visible : Visibility.Collapsed;
            // The "who" strip appears only with a session and never on the sign-in or notice
            // panels.
            pnlQuien.Visibility = _sesion != null && v != Vista.Entrar && v != Vista.NoActivo
                ? Visibility.Visible : Visibility.Collapsed;

            // For example "Lo pides como " + the session description, plus ". " and _avisoQuien
            // when that is set.
            if (_sesion != null)
                lblQuien.Text = (_misTiquets ? "Has entrado como " : "Lo pides como ")
                    + _sesion.Descripcion + (string.IsNullOrEmpty(_avisoQuien) ? "" : ". " + _avisoQuien);

            // In Mis the same button opens the portal. It is the default button only there, so
            // Enter in the form's text boxes never sends a ticket.
            btnCrear.Visibility = v == Vista.Formulario || v == Vista.Mis ? Visibility.Visible : Visibility.Collapsed;
            btnCrear.Content = v == Vista.Mis ? "Abrir mis tiquets" : "Crear tiquet";
            btnCrear.IsDefault = v == Vista.Mis;

            // Applies the remembered sub-mode again so that its panel and default button match the
            // sign-in view.
            if (v == Vista.Entrar)
                Modo(_modo);

            Refrescar();
        }

        /// <summary>
        /// Only the action of the current sub-mode is the default button, and only while the
        /// sign-in view is showing.
        /// </summary>
        private void Modo(ModoEntrar m)
        {
            _modo = m;
            pnlModoEntrar.Visibility = m == ModoEntrar.Entrar ? Visibility.Visible : Visibility.Collapsed;
            pnlModoNuevo.Visibility = m == ModoEntrar.Nuevo ? Visibility.Visible : Visibility.Collapsed;
            pnlModoOlvido.Visibility = m == ModoEntrar.Olvido ? Visibility.Visible : Visibility.Collapsed;

            btnEntrar.IsDefault = _vista == Vista.Entrar && m == ModoEntrar.Entrar;
            btnRegistrar.IsDefault = _vista == Vista.Entrar && m == ModoEntrar.Nuevo;
            btnRecuperar.IsDefault = _vista == Vista.Entrar && m == ModoEntrar.Olvido;

            Refrescar();
        }

        /// <summary>
        /// Forgets the session in this window only; callers that also need the stored session
        /// removed call SesionSoporte.Borrar first. It always restarts on the plain sign-in
        /// sub-mode.
        /// </summary>
        private void PedirEntrar(string aviso)
        {
            _sesion = null;
            _avisoQuien = null;
            lblAvisoSesion.Text = aviso ?? "";
            lblAvisoSesion.Visibility = string.IsNullOrWhiteSpace(aviso) ? Visibility.Collapsed : Visibility.Visible;
            MostrarError(null);

            _modo = ModoEntrar.Entrar;
            Mostrar(Vista.Entrar);
            // Before the window is loaded the Loaded handler sets focus instead.
            if (IsLoaded)
                txtEntrarCorreo.Focus();
        }

        /// <summary>
        /// True only when a screenshot exists and its box is checked.
        /// </summary>
        private bool ConCaptura => _captura != null && chkCaptura.IsChecked == true;

        private static bool EsCorreo(TextBox t)
        {
            return CorreoValido.IsMatch(t.Text.Trim());
        }

        /// <summary>
        /// Builds the upload list with the screenshot first, named from the local time as
        /// yyyyMMdd-HHmmss and the only entry with EsCaptura set, followed by the attachments in
        /// list order.
        /// </summary>
        private List<SoporteFicheroDto> Ficheros()
        {
            var r = new List<SoporteFicheroDto>();
            if (ConCaptura)
                r.Add(new SoporteFicheroDto
                { Nombre = string.Format("captura-{0:yyyyMMdd-HHmmss}.png", DateTime.Now), TipoContenido = "image/png", Datos = _captura, EsCaptura = true });
            r.AddRange(_adjuntos.Select(a => new SoporteFicheroDto { Nombre = a.Nombre, TipoContenido = a.TipoContenido, Datos = a.Datos }));
            return r;
        }

        private void Refrescar()
        {
            if (lblLimite == null || btnCrear == null || btnRecuperar == null)
                return; // durante InitializeComponent se puede llamar antes de tiempo

            // The screenshot counts as one file, so a screenshot plus 10 attachments gives 11 and
            // the message "quita 1".
            int ficheros = (ConCaptura ? 1 : 0) + _adjuntos.Count;
            long bytes = (ConCaptura ? _captura.Length : 0) + _adjuntos.Sum(a => (long)a.Datos.Length);

            string pega = null;
            // The total size is checked only when the file count is within limit, so only one
            // problem is reported at a time.
            if (ficheros > 10)
                pega = string.Format("Como mucho {0} ficheros contando la captura: quita {1}.", 10, ficheros - 10);
            else if (bytes > 25L * 1024 * 1024)
                pega = "Entre todos pasan de " + Tamano(25L * 1024 * 1024) + " (" + Tamano(bytes) + "): quita alguno.";

            // Without a problem this shows a summary such as "3 ficheros, 2.1 MB", or nothing when
            // there are no files.
            lblLimite.Text = pega ?? (ficheros > 0 ? string.Format("{0} {1}, {2}", ficheros, ficheros == 1 ? "fichero" : "ficheros", Tamano(bytes)) : "");
            lblLimite.Foreground = pega != null ? Brushes.Firebrick : new SolidColorBrush(Color.FromRgb(96, 125, 139));

            // While a call is pending, the panels with inputs and the cancel button are disabled.
            btnCancelar.IsEnabled = !_enviando;
            pnlEntrar.IsEnabled = pnlFormulario.IsEnabled = pnlQuien.IsEnabled = !_enviando;

            btnEntrar.IsEnabled = !_enviando && EsCorreo(txtEntrarCorreo) && pwdClave.Password.Length > 0;
            btnRegistrar.IsEnabled = !_enviando && !string.IsNullOrWhiteSpace(txtNuevoNombre.Text) && EsCorreo(txtNuevoCorreo);
            btnRecuperar.IsEnabled = !_enviando && EsCorreo(txtOlvidoCorreo);
            // In Mis the button only needs no pending call. On the form it needs no limit problem,
            // a subject, a body or at least one file, and a value in both combos.
            btnCrear.IsEnabled = !_enviando && (_vista == Vista.Mis || (pega == null && !string.IsNullOrWhiteSpace(txtAsunto.Text)
                && (!string.IsNullOrWhiteSpace(txtCuerpo.Text) || ficheros > 0) && cmbTipo.SelectedValue != null && cmbUrgencia.SelectedValue != null));
        }

        private void Datos_Changed(object sender, RoutedEventArgs e)
        {
            Refrescar();
        }

        private void Entrar_Changed(object sender, RoutedEventArgs e)
        {
            Refrescar();
        }

        private void MostrarError(string texto)
        {
            lblError.Text = texto ?? "";
            pnlError.Visibility = string.IsNullOrWhiteSpace(texto) ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <summary>
        /// Clears the previous error and sets _enviando, then refreshes, before the call starts, so
        /// that inputs are locked while it runs. A null response and any exception both become a
        /// SinServidor response, so callers always get a value back and never an exception from the
        /// call itself.
        /// </summary>
        private async Task<T> Llamar<T>(Func<T> llamada) where T : ApiResp, new() {
            MostrarError(null);
            _enviando = true;
            Refrescar();
            try {
                var r = await Task.Run(llamada);
                return r ?? SinServidor<T>(new Exception("sin respuesta"));
            }
            catch (Exception ex) {
                return SinServidor<T>(ex);
            }
            finally {
                // Runs on every outcome, so the inputs are always unlocked again.
                _enviando = false;
                Refrescar();
            }
        }

        private void BtnIrNuevo_Click(object sender, RoutedEventArgs e)
        {
            MostrarError(null);
            // Copies the typed email only when the register box is empty, so anything already
            // typed there is kept.
            if (string.IsNullOrWhiteSpace(txtNuevoCorreo.Text))
                txtNuevoCorreo.Text = txtEntrarCorreo.Text.Trim();
            Modo(ModoEntrar.Nuevo);
            txtNuevoNombre.Focus();
        }

        private void BtnIrOlvido_Click(object sender, RoutedEventArgs e)
        {
            MostrarError(null);
            if (string.IsNullOrWhiteSpace(txtOlvidoCorreo.Text))
                txtOlvidoCorreo.Text = txtEntrarCorreo.Text.Trim();
            // Hides any earlier "link sent" confirmation when the user comes back to this
            // sub-mode.
            lblOlvidoHecho.Visibility = Visibility.Collapsed;
            Modo(ModoEntrar.Olvido);
            txtOlvidoCorreo.Focus();
        }

        private void BtnIrEntrar_Click(object sender, RoutedEventArgs e)
        {
            MostrarError(null);
            Modo(ModoEntrar.Entrar);
            txtEntrarCorreo.Focus();
        }

        /// <summary>
        /// The credentials are captured on the UI thread, because the lambda passed to Llamar runs
        /// on a worker thread.
        /// </summary>
        private async void BtnEntrar_Click(object sender, RoutedEventArgs e)
        {
            var datos = new SoporteEntrarDto { Correo = txtEntrarCorreo.Text.Trim(), Clave = pwdClave.Password, Equipo = SesionSoporte.Equipo };
            var r = await Llamar(() => OAS.Uow.Soporte.Entrar(datos));
            // A reply without a token counts as a failure even when Error is false.
            if (r.Error || string.IsNullOrEmpty(r.Value?.Token)) {
                MostrarError(Texto(r));
                pwdClave.Focus();
                return;
            }

            // The password is cleared only after a successful sign-in, so a failed attempt can be
            // retried.
            pwdClave.Clear();
            await Entrado(r.Value, null);
        }

        private async void BtnRegistrar_Click(object sender, RoutedEventArgs e)
        {
            var datos = new SoporteRegistroDto
            {
                Nombre = txtNuevoNombre.Text.Trim(),
                Correo = txtNuevoCorreo.Text.Trim(),
                Movil = txtNuevoMovil.Text.Trim(),
                Telefono = txtNuevoTelefono.Text.Trim(),
                Equipo = SesionSoporte.Equipo,
            };
            var r = await Llamar(() => OAS.Uow.Soporte.Registro(datos));
            if (r.Error || string.IsNullOrEmpty(r.Value?.Token)) {
                MostrarError(Texto(r));
                return;
            }

            // Registration signs the user in straight away, and the note about the invitation
            // email is appended to the "who" line.
            await Entrado(r.Value, r.Value.InvitacionEnviada
                ? "Te hemos mandado un correo para que pongas tu contraseña del portal"
                : "No se ha podido mandar el correo para poner tu contraseña: más tarde, usa «He olvidado la contraseña»");
        }

        private async void BtnRecuperar_Click(object sender, RoutedEventArgs e)
        {
            string correo = txtOlvidoCorreo.Text.Trim();
            var r = await Llamar(() => OAS.Uow.Soporte.Recuperar(correo));
            if (r.Error) {
                MostrarError(Texto(r));
                return;
            }

            // Copies the email to the sign-in box and stays in the recover sub-mode. The message
            // does not say whether the account exists.
            txtEntrarCorreo.Text = correo;
            lblOlvidoHecho.Text = "Si «" + correo + "» es de un usuario de tu cooperativa, en unos minutos te llegará el enlace para poner una contraseña nueva. Mira también en el correo no deseado.";
            lblOlvidoHecho.Visibility = Visibility.Visible;
        }

        private async Task Entrado(SoporteSesionDto s, string aviso)
        {
            try {
                // Guardar may throw or return null, and both leave the window without a session
                // and stay on the current view with an error.
                _sesion = SesionSoporte.Guardar(s);
            }
            catch (Exception) {
                _sesion = null;
            }

            if (_sesion == null) {
                MostrarError("No se ha podido guardar la sesión en este PC.");
                return;
            }

            _avisoQuien = aviso;
            lblAvisoSesion.Visibility = Visibility.Collapsed;

            // In my-tickets mode the window switches to Mis and tries the browser right away,
            // closing only if it opened.
            if (_misTiquets) {
                Mostrar(Vista.Mis);
                if (await AbrirEnlace()) {
                    Close();
                }

                return;
            }

            // When a ticket was already created in this window, the user is taken back to its done
            // view.
            if (!string.IsNullOrEmpty(_numero))
                Mostrar(Vista.Hecho);
            else
            {
                Mostrar(Vista.Formulario);
                txtAsunto.Focus();
            }
        }

        /// <summary>
        /// Returns true only when the browser opened. The expired flag is checked before Error, so
        /// an expired session goes back to sign-in instead of showing an error.
        /// </summary>
        private async Task<bool> AbrirEnlace()
        {
            string token = _sesion?.Token;
            var r = await Llamar(() => OAS.Uow.Soporte.Enlace(token, null));
            if (r.Value?.SesionCaducada ?? false) {
                SesionSoporte.Borrar();
                PedirEntrar(Texto(r));
                return false;
            }

            if (r.Error || string.IsNullOrEmpty(r.Value?.Url)) {
                MostrarError(Texto(r));
                return false;
            }

            if (!AbrirNavegador(r.Value.Url, out string error))
            {
                MostrarError(error);
                return false;
            }

            return true;
        }

        private async void BtnMisTiquets_Click(object sender, RoutedEventArgs e)
        {
            await AbrirEnlace();
        }

        /// <summary>
        /// The result of the server logout is ignored; the stored session is cleared and sign-in is
        /// shown whatever the outcome.
        /// </summary>
        private async void BtnSalir_Click(object sender, RoutedEventArgs e)
        {
            string token = _sesion?.Token;
            await Llamar(() => OAS.Uow.Soporte.Salir(token));
            SesionSoporte.Borrar();
            PedirEntrar(null);
        }

        /// <summary>
        /// Adds the attachment, then refreshes so the limits and the create button reflect it.
        /// </summary>
        private void Anadir(string nombre, byte[] datos, string tipo)
        {
            _adjuntos.Add(new Adjunto { Nombre = nombre, Datos = datos, TipoContenido = tipo });
            Refrescar();
        }

        private void BtnAdjuntar_Click(object sender, RoutedEventArgs e)
        {
            var d = new OpenFileDialog { Title = "Adjuntar ficheros al tiquet", Filter = "Todos los ficheros (*.*)|*.*", Multiselect = true };
            // ShowDialog returns false or null on cancel, and in that case nothing is added.
            if (d.ShowDialog(this) != true)
                return;

            AnadirFicheros(d.FileNames);
        }

        /// <summary>
        /// Handles each path on its own: folders and files over 25 MB are skipped with a message.
        /// Because the error panel holds one text, a later message replaces an earlier one. The
        /// whole file is read into memory, and the overall limits are checked in Refrescar.
        /// </summary>
        private void AnadirFicheros(IEnumerable<string> rutas)
        {
            foreach (string ruta in rutas)
            {
                try
                {
                    if (Directory.Exists(ruta))
                    {
                        MostrarError("«" + Path.GetFileName(ruta) + "» es una carpeta: adjunta los ficheros de dentro.");
                        continue;
                    }

                    var fi = new FileInfo(ruta);
                    if (fi.Length > 25L * 1024 * 1024)
                    {
                        MostrarError("«" + fi.Name + "» ocupa " + Tamano(fi.Length) + ": pasa del máximo de " + Tamano(25L * 1024 * 1024) + ".");
                        continue;
                    }

                    Anadir(fi.Name, File.ReadAllBytes(ruta), TipoDe(fi.Extension));
                }
                catch (Exception ex)
                {
                    MostrarError("No se ha podido leer «" + Path.GetFileName(ruta) + "»: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Matches the extension case-insensitively, so ".JPG" gives image/jpeg. Unknown or missing
        /// extensions give application/octet-stream.
        /// </summary>
        private static string TipoDe(string extension)
        {
            switch ((extension ?? "").ToLowerInvariant())
            {
                case ".png": return "image/png";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".gif": return "image/gif";
                case ".webp": return "image/webp";
                case ".pdf": return "application/pdf";
                default: return "application/octet-stream";
            }
        }

        private void Ventana_DragOver(object sender, DragEventArgs e)
        {
            // Offers a copy effect only on the form, when no call is pending and the data holds
            // dropped files. Handled stops the default drag handling from overriding it.
            e.Effects = _vista == Vista.Formulario && !_enviando && e.Data.GetDataPresent(DataFormats.FileDrop)
                ? DragDropEffects.Copy : DragDropEffects.None;
            e.Handled = true;
        }

        private void Ventana_Drop(object sender, DragEventArgs e)
        {
            // The same conditions are checked again, because the view or the pending state may
            // have changed during the drag.
            if (_vista != Vista.Formulario || _enviando || !(e.Data.GetData(DataFormats.FileDrop) is string[] rutas))
                return;
            e.Handled = true;
            MostrarError(null);
            AnadirFicheros(rutas);
        }

        private void BtnQuitar_Click(object sender, RoutedEventArgs e)
        {
            // Expects the clicked element's Tag to hold the Adjunto. Otherwise nothing is removed,
            // but the limits are still refreshed.
            if ((sender as FrameworkElement)?.Tag is Adjunto a)
                _adjuntos.Remove(a);
            Refrescar();
        }

        /// <summary>
        /// Ctrl+V con una imagen en el portapapeles (Win+Mayus+S, Impr Pant…) la mete como si fuera
        /// un fichero más; si lo que hay es un fichero copiado del Explorador, los adjunta a todos.
        /// Con texto no hay nada y la caja de texto pega normal.
        /// </summary>
        private void Ventana_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Preview sees Ctrl+V before the focused text box does, and it acts only on the form
            // with no call pending.
            if (_vista != Vista.Formulario || _enviando || e.Key != Key.V || (Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control)
                return;

            try
            {
                if (Clipboard.ContainsText())
                    return; // deja el texto a la caja de texto

                // Marked handled before reading, so a failure further on also keeps the text box
                // from pasting.
                e.Handled = true;
                MostrarError(null);
                if (Clipboard.ContainsFileDropList())
                    AnadirFicheros(Clipboard.GetFileDropList().Cast<string>());
                else
                {
                    byte[] png = ImagenDelPortapapeles();
                    if (png != null)
                        Anadir(string.Format("imagen-{0}-{1:HHmmss}.png", _adjuntos.Count + 1, DateTime.Now), png, "image/png");
                    else
                        MostrarError("En el portapapeles no hay ninguna imagen ni ningún fichero que adjuntar.");
                }
            }
            catch (Exception ex)
            {
                e.Handled = true;
                MostrarError("No se ha podido pegar la imagen: " + ex.Message);
            }
        }

        /// <summary>
        /// La imagen del portapapeles en PNG: si la trae como PNG se lee tal cual; si no, la que da
        /// WPF y, como último recurso, el DIB clásico que traen algunos programas. Si es muy ancha,
        /// se reduce.
        /// </summary>
        private static byte[] ImagenDelPortapapeles()
        {
            // Tries three sources in order, a raw PNG stream, WPF's own image and a DIB, and stops
            // at the first one that gives a bitmap.
            IDataObject d = Clipboard.GetDataObject();
            if (d == null)
                return null;

            var img = (BitmapSource)null;
            if (d.GetDataPresent("PNG") && d.GetData("PNG") is MemoryStream crudo && crudo.Length > 0)
            {
                img = BitmapFrame.Create(crudo, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            }

            if (img == null && Clipboard.ContainsImage())
            {
                try {
                    // GetImage can throw on some clipboard contents; the failure is ignored so the
                    // DIB attempt still runs.
                    img = Clipboard.GetImage();
                }
                catch {
                    img = null;
                }
            }

            if (img == null && d.GetDataPresent(DataFormats.Dib) && d.GetData(DataFormats.Dib) is MemoryStream dib)
                img = DesdeDib(dib.ToArray());

            if (img == null)
                return null;

            // For example, a 3840-pixel-wide image gets a scale of 0.5 and becomes 1920 wide with
            // its height halved.
            if (img.PixelWidth > AnchoMaximoImagen)
            {
                double escala = (double)AnchoMaximoImagen / img.PixelWidth;
                img = new TransformedBitmap(img, new ScaleTransform(escala, escala));
            }

            using (var ms = new MemoryStream())
            {
                // Always encodes again as PNG, even when the source was PNG, so the result matches
                // the image/png type used for it.
                new PngBitmapEncoder { Frames = { BitmapFrame.Create(img) } }.Save(ms);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Un DIB no es más que un BMP sin la cabecera de 14 bytes; WPF solo sabe leer imágenes
        /// con esa cabecera, así que se la pone delante.
        /// </summary>
        private static BitmapSource DesdeDib(byte[] dib)
        {
            // Fewer than 40 bytes can't hold the info header that the fields below are read from.
            if (dib.Length < 40)
                return null;

            // Reads the header size, bit count, compression and colours-used fields from their
            // standard offsets in the bitmap info header.
            int tamanyo = BitConverter.ToInt32(dib, 0);
            int bits = BitConverter.ToInt16(dib, 14);
            int compresion = BitConverter.ToInt32(dib, 16);
            int colores = BitConverter.ToInt32(dib, 32);
            // The palette holds 4 bytes per entry. When colours-used is 0 and the bit count is 8
            // or less it holds 2^bits entries, so 8 bits gives 1024 bytes, while 24 or 32 bits
            // give no palette.
            int paleta = (colores > 0 ? colores : bits <= 8 ? 1 << bits : 0) * 4;
            // With bit-field compression (3) and a plain 40-byte header, three 4-byte colour masks
            // follow the header.
            int mascaras = compresion == 3 && tamanyo == 40 ? 12 : 0;

            // Prepends the 14-byte file header: the signature, the total size at offset 2 and the
            // pixel-data offset at offset 10. For a 32-bit bit-field DIB that offset is 14 + 40 +
            // 12 + 0 = 66.
            var bmp = new byte[14 + dib.Length];
            bmp[0] = 0x42; bmp[1] = 0x4D;
            BitConverter.GetBytes(bmp.Length).CopyTo(bmp, 2);
            BitConverter.GetBytes(14 + tamanyo + mascaras + paleta).CopyTo(bmp, 10);
            dib.CopyTo(bmp, 14);

            try {
                // A malformed DIB fails to decode and returns null, which ImagenDelPortapapeles
                // reports as no image.
                return BitmapFrame.Create(new MemoryStream(bmp), BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
            }
            catch {
                return null;
            }
        }

        /// <summary>
        /// Shows the screenshot at full size, with scroll bars, in a modal window sized to 85% of
        /// the work area and centred on this one.
        /// </summary>
        private void Captura_Click(object sender, MouseButtonEventArgs e)
        {
            if (_captura == null)
                return;

            var a = SystemParameters.WorkArea;
            var ventana = new Window
            { Title = "Captura que se adjunta al tiquet", Owner = this, Width = a.Width * 0.85, Height = a.Height * 0.85,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Content = new ScrollViewer { HorizontalScrollBarVisibility = ScrollBarVisibility.Auto, VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                    Content = new Image { Source = Imagen(_captura, 0), Stretch = Stretch.None } } };
            ventana.ShowDialog();
        }

        private async void BtnCrear_Click(object sender, RoutedEventArgs e)
        {
            // En «Mis tiquets» el botón abre el portal
            if (_vista == Vista.Mis)
            {
                // In Mis the button opens the portal and closes the window only if the browser
                // opened.
                if (await AbrirEnlace())
                    Close();
                return;
            }

            var tiquet = new SoporteTiquetNuevoDto
            {
                Tipo = cmbTipo.SelectedValue as string,
                Urgencia = cmbUrgencia.SelectedValue as string,
                Asunto = txtAsunto.Text.Trim(),
                Cuerpo = txtCuerpo.Text.Trim(),
                Pantalla = _pantalla,
                Version = Version,
            };

            // The files and token are gathered on the UI thread before the call, because Llamar
            // runs the lambda on a worker thread.
            var ficheros = Ficheros();
            string token = _sesion?.Token;
            btnCrear.Content = "Enviando…";
            var r = await Llamar(() => OAS.Uow.Soporte.CrearTiquet(token, tiquet, ficheros));
            btnCrear.Content = "Crear tiquet";

            // The expired flag is checked before Error, so the user signs in again; the form keeps
            // its contents for a retry.
            if (r.Value?.SesionCaducada ?? false) {
                SesionSoporte.Borrar();
                PedirEntrar(Texto(r));
                return;
            }

            // The ticket counts as created only when the reply carries a number.
            if (r.Error || string.IsNullOrEmpty(r.Value?.Numero)) {
                MostrarError("No se ha creado el tiquet. " + Texto(r));
                return;
            }

            _url = r.Value.Url;
            _numero = r.Value.Numero;
            lblHecho.Text = "Tiquet " + r.Value.Numero + " creado.";
            Mostrar(Vista.Hecho);
            btnCancelar.Content = "Cerrar";
            // The portal button appears only when the reply included a URL.
            btnPortal.Visibility = string.IsNullOrEmpty(_url) ? Visibility.Collapsed : Visibility.Visible;
        }

        private void BtnPortal_Click(object sender, RoutedEventArgs e)
        {
            if (!AbrirNavegador(_url, out string error))
                MostrarError(error);
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // Ignored while a call is pending, matching the Closing handler.
            if (_enviando)
                return;
            Close();
        }

        private static readonly Regex CorreoValido = new Regex(@"^[^\s@]+@[^\s@]+\.[^\s@]+$");

        /// <summary>
        /// Public with public properties so the list template can bind to its description.
        /// </summary>
        public class Adjunto
        {
            public string Nombre { get; set; }
            public byte[] Datos { get; set; }
            public string TipoContenido { get; set; }

            /// <summary>Lo que se ve en la lista: el nombre y el tamaño.</summary>
            public string Descripcion => Nombre + " (" + Tamano(Datos.Length) + ")";
        }

        /// <summary>
        /// The five panels that Mostrar switches between.
        /// </summary>
        private enum Vista
        {
            Entrar,
            Formulario,
            Mis,
            Hecho,
            NoActivo,
        }

        /// <summary>
        /// The sign-in sub-panels: sign in, register a new user, and recover a forgotten password.
        /// </summary>
        private enum ModoEntrar
        {
            Entrar,
            Nuevo,
            Olvido,
        }
    }
}
