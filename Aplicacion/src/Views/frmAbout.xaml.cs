/*
 * Fills an about window with the application assembly version, the server version, the database
 * and user names, and the licence state read from the server. The constructor reads each value
 * once. When a server call throws or returns nothing, the window shows "No disponible" instead of
 * failing. CargarLicencia builds the licence text and the module list, decides which licence
 * buttons to show, and keeps the fetched state in _licencia for the activation dialog. Both
 * licence buttons run CargarLicencia again after their server call, so the display follows the
 * latest state.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// "Acerca de": versión de la aplicación, del servidor y la base de datos, y estado de la licencia.
    /// Si el servidor no responde, se muestra "No disponible" sin romper la ventana.
    /// </summary>
    public partial class frmAbout : Window
    {
        public frmAbout()
        {
            InitializeComponent();

            txtVersionApp.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            txtCopyright.Text = string.Format("© 2010-{0} Empresa Ejemplo · soporte@empresa-ejemplo.example",
                DateTime.Now.Year);

            try
            {
                string version = OAS.Uow.Version.GetVersion();
                // A blank version and a thrown exception give the same "No disponible" text. Any
                // other value gets " (REST)" appended.
                txtVersionServidor.Text = string.IsNullOrWhiteSpace(version) ? "No disponible"
                    : version + " (REST)";
            }
            catch (Exception)
            {
                txtVersionServidor.Text = "No disponible";
            }

            // Null or empty database and user names show "-" so the fields are never blank.
            txtBaseDatos.Text = string.IsNullOrEmpty(OAS.BaseDatos) ? "-" : OAS.BaseDatos;
            txtUsuario.Text = string.IsNullOrEmpty(OAS.Usuario) ? "-" : OAS.Usuario;
            CargarLicencia();
        }

        /// <summary>Carga el estado de la licencia del servidor y lo muestra (y activa los botones).</summary>
        private void CargarLicencia()
        {
            BelteFen.LicenciaEstadoDto licencia = null;
            try { licencia = OAS.Uow.Licencia.GetEstado(true); }
            catch (Exception) { /* el servidor no responde: se muestra "No disponible" */ }
            // The state is kept even when it is null, so btnLicencia_Click passes whatever the
            // last load returned.
            _licencia = licencia;
            // Admin rights come from the Administrador flag or one fixed support user id. With no
            // current user this is false, and the licence buttons stay hidden.
            bool admin = (OAS.Usuari != null && (OAS.Usuari.Administrador
                || OAS.Usuari.Id_usuario == "usuario_soporte"));

            // Without a state, both buttons are collapsed and the method returns before any of the
            // text below is built.
            if (licencia == null)
            {
                txtLicencia.Text = "No disponible";
                txtModulos.Text = "-";
                btnLicencia.Visibility = Visibility.Collapsed;
                btnActualizarLicencia.Visibility = Visibility.Collapsed;
                return;
            }

            // Any Estado not listed, including "SinActivar", falls to the default "Sin activar"
            // text.
            switch (licencia.Estado)
            {
                case "Activa":
                    txtLicencia.Text = licencia.Origen == "Emergencia" ? "Activa (licencia de emergencia)" : "Activa";
                    if (!string.IsNullOrEmpty(licencia.ClienteCodigo))
                        txtLicencia.Text += " · " + licencia.ClienteCodigo + " " + licencia.ClienteNombre;
                    break;
                case "Caducada":
                    txtLicencia.Text = "Caducada";
                    break;
                case "HuellaDistinta":
                    txtLicencia.Text = "Activada en otro servidor";
                    break;
                default:
                    txtLicencia.Text = "Sin activar";
                    break;
            }
            // The transition-mode note is added only when the licence is not active.
            if (licencia.Modo == "Transicion" && licencia.Estado != "Activa") txtLicencia.Text += " (modo transición)";
            if (!string.IsNullOrEmpty(licencia.Empresa)) txtLicencia.Text += " · empresa " + licencia.Empresa;
            if (!string.IsNullOrEmpty(licencia.InstalacionId)) txtLicencia.Text += " · instalación " + IdCorto(licencia.InstalacionId);
            if (!string.IsNullOrEmpty(licencia.Aviso)) txtLicencia.Text += Environment.NewLine + licencia.Aviso;

            // Module codes are turned into display names by NombreModulo. A null or empty list
            // shows "ninguno".
            txtModulos.Text = (licencia.ModulosActivos != null && System.Linq.Enumerable.Any(licencia.ModulosActivos))
                ? string.Join(", ", System.Linq.Enumerable.Select(licencia.ModulosActivos, NombreModulo)) : "ninguno";

            // Pending covers the two states that still need activation. The main button then reads
            // "Activar licencia", and the refresh button stays hidden even for admins.
            bool pendiente = licencia.Estado == "SinActivar" || licencia.Estado == "HuellaDistinta";
            btnLicencia.Content = pendiente ? "Activar licencia" : "Licencia...";
            btnLicencia.Visibility = admin ? Visibility.Visible : Visibility.Collapsed;
            btnActualizarLicencia.Visibility = (admin && !pendiente) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>Ocho primeros caracteres de la huella, en mayúsculas, para mostrarla al cliente.</summary>
        public static string IdCorto(string instalacionId)
        {
            // Takes at most eight characters, so shorter ids are not cut. For example,
            // "abcdef1234" gives "ABCDEF12" and "ab" gives "AB".
            return string.IsNullOrEmpty(instalacionId)
                ? "" : instalacionId.Substring(0, Math.Min(8, instalacionId.Length)).ToUpperInvariant();
        }

        private static string NombreModulo(string codigo)
        {
            // Unknown codes are shown as they are.
            switch (codigo)
            {
                case "FT": return "Fichas técnicas";
                case "ESCANER": return "Escáner";
                case "SAT": return "SAT";
                case "DECA_QR": return "DeCA-QR";
                default: return codigo;
            }
        }

        private BelteFen.LicenciaEstadoDto _licencia;

        private void btnLicencia_Click(object sender, RoutedEventArgs e)
        {
            frmActivarLicencia.Mostrar(this, _licencia, false);
            // Reloads right after the dialog call, so the labels and buttons reflect the server
            // state again.
            CargarLicencia();
        }

        /// <summary>
        /// "Actualizar licencia": pide al servidor que renueve la licencia. Con éxito recarga los
        /// indicadores de licencia y refresca el estado; si no, avisa con el mensaje del servidor.
        /// </summary>
        private void btnActualizarLicencia_Click(object sender, RoutedEventArgs e)
        {
            // The original content is saved so the finally block can put it back after the
            // temporary "Actualizando..." label.
            object contenidoAnterior = btnActualizarLicencia.Content;
            btnActualizarLicencia.IsEnabled = false;
            btnActualizarLicencia.Content = "Actualizando...";
            System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
            try
            {
                BelteFen.RenovarLicenciaResponse respuesta = OAS.Uow.Licencia.Renovar();
                // Licence flags are reloaded only on success. The displayed state is reloaded in
                // both cases, before any warning appears.
                if (respuesta.Exito) OAS.CargarFlagsLicencia();
                CargarLicencia();
                if (!respuesta.Exito)
                    MessageBox.Show(this, respuesta.Mensaje, "Actualizar licencia",
                        MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "No se ha podido actualizar la licencia: " + ex.Message,
                    "Actualizar licencia", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            finally
            {
                // Runs even when Renovar throws, so the wait cursor and the disabled button never
                // stay stuck.
                System.Windows.Input.Mouse.OverrideCursor = null;
                btnActualizarLicencia.Content = contenidoAnterior;
                btnActualizarLicencia.IsEnabled = true;
            }
        }

        private void btnCerrar_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove is called only while the left button is pressed, because WPF raises an
            // exception otherwise.
            if (e.ButtonState == MouseButtonState.Pressed)
                this.DragMove();
        }
    }
}
