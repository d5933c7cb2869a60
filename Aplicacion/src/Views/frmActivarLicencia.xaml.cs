/*
 * Shows the installation's licence state in a modal window and lets the user enter an activation
 * code to activate or replace it. The constructor and each failed activation hand a state object
 * to Pinta, which fills every label from it; the startup flag only changes the title and the close
 * button's text. Activar sends the trimmed code to the licence activation call. On success it
 * reloads the licence flags, shows the returned message and closes with a true result. Mostrar
 * opens the window modally and returns true only on that path.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Licencia de la instalación: muestra su estado y permite activarla o sustituirla
    /// escribiendo un código de activación.
    /// </summary>
    public partial class frmActivarLicencia : Window
    {
        /// <summary>Ventana abierta al arrancar la aplicación.</summary>
        private readonly bool _alArrancar;
        /// <summary>
        /// Last state painted; when Pinta receives null this holds the placeholder instead.
        /// </summary>
        private LicenciaEstadoDto _estado;

        public frmActivarLicencia(LicenciaEstadoDto estado, bool alArrancar)
        {
            InitializeComponent();
            _alArrancar = alArrancar;
            Pinta(estado);
        }

        /// <summary>Abre la ventana y devuelve true si se ha activado.</summary>
        public static bool Mostrar(Window owner, LicenciaEstadoDto estado, bool alArrancar)
        {
            // ShowDialog returns null when the window is closed without setting DialogResult, so
            // closing from the title bar also yields false.
            return new frmActivarLicencia(estado, alArrancar) { Owner = owner }.ShowDialog() == true;
        }

        private void Pinta(LicenciaEstadoDto estado)
        {
            // A null state becomes a SinActivar placeholder with a warning, so none of the field
            // reads below can dereference null.
            _estado = estado ?? new LicenciaEstadoDto
            {
                Estado = "SinActivar",
                Aviso = "No se ha podido consultar la licencia."
            };

            // The "not yet activated" title appears only when the window is opened at startup and
            // the state is SinActivar; every other case gets the generic title.
            txtTitulo.Text = (_alArrancar && _estado.Estado == "SinActivar")
                ? "Esta instalación de Agrocoop todavía no está activada"
                : "Licencia de la instalación";

            txtEstado.Text = TextoEstado(_estado.Estado);
            txtCliente.Text = string.IsNullOrEmpty(_estado.ClienteCodigo)
                ? "—"
                : _estado.ClienteCodigo + " · " + _estado.ClienteNombre;
            txtCaducidad.Text = _estado.CaducidadDocumento.HasValue
                ? _estado.CaducidadDocumento.Value.ToLocalTime().ToString("dd/MM/yyyy HH:mm")
                : "—";
            txtOrigen.Text = _estado.Origen + " / " + _estado.Modo;
            txtModulos.Text = (_estado.ModulosActivos != null && _estado.ModulosActivos.Any())
                ? string.Join(", ", _estado.ModulosActivos)
                : "ninguno";
            txtInstalacion.Text = string.IsNullOrEmpty(_estado.InstalacionId)
                ? "—"
                : _estado.InstalacionId.ToUpperInvariant();
            txtAviso.Text = _estado.Aviso ?? "";
            txtError.Text = "";

            // HuellaDistinta counts as needing activation just like SinActivar, so both get the
            // first-activation help text and, at startup, the "Ahora no" button.
            bool activando = _estado.Estado == "SinActivar"
                          || _estado.Estado == "HuellaDistinta";
            txtAyudaCodigo.Text = activando
                ? "Escriba el código de activación que le ha facilitado RalraTra (por ejemplo UG-99999-XXXX-XXXX)."
                : "Si RalraTra le ha dado un código de activación nuevo, escríbalo aquí: sustituye la licencia actual.";

            // Al arrancar sin licencia, cerrar es aplazar la activación.
            btnCerrar.Content = (activando && _alArrancar) ? "Ahora no" : "Cerrar";
        }

        /// <summary>
        /// Any unrecognised or null state code falls through to "Sin activar".
        /// </summary>
        private static string TextoEstado(string estado)
        {
            switch (estado)
            {
                case "Activa": return "Activa";
                case "Caducada": return "Caducada";
                case "HuellaDistinta": return "Activada en otro servidor";
                default: return "Sin activar";
            }
        }

        // ------------------------------------------------------------------ acciones

        private void Activar()
        {
            // Null text is treated as empty, and trimming makes a whitespace-only entry count as
            // missing.
            string codigo = (txtCodigo.Text ?? "").Trim();
            if (codigo.Length == 0)
            {
                txtError.Text = "Escriba el código de activación.";
                txtCodigo.Focus();
                return;
            }

            // The button stays disabled with a wait cursor during the call, which blocks a second
            // activation from a double click; finally restores both on success, failure or
            // exception.
            btnActivar.IsEnabled = false;
            txtError.Text = "";
            Cursor = Cursors.Wait;
            try
            {
                var resultado = OAS.Uow.Licencia.Activar(codigo);
                if (resultado != null && resultado.Exito)
                {
                    // Recarga los flags para que reflejen la licencia nueva sin reiniciar.
                    OAS.CargarFlagsLicencia();
                    MessageBox.Show(this, resultado.Mensaje, "Licencia", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    DialogResult = true;
                    Close();
                }
                else
                {
                    // Pinta clears txtError, so the repaint must come before the error text is set
                    // or the message would be wiped.
                    if (resultado?.Estado != null)
                        Pinta(resultado.Estado);       // por si el estado ha cambiado (p. ej. ahora está caducada)
                    txtError.Text = (resultado != null && !string.IsNullOrEmpty(resultado.Mensaje))
                        ? resultado.Mensaje
                        : "No se ha podido activar la instalación.";
                    txtCodigo.Focus();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the activation call or the flag reload are shown inline, and the
                // window stays open for another attempt.
                txtError.Text = "Error al activar: " + ex.Message;
            }
            finally
            {
                Cursor = Cursors.Arrow;
                btnActivar.IsEnabled = true;
            }
        }

        private void BtnActivar_Click(object sender, RoutedEventArgs e) => Activar();

        private void BtnCerrar_Click(object sender, RoutedEventArgs e)
        {
            // An explicit false makes Mostrar report that nothing was activated.
            DialogResult = false;
            Close();
        }

        private void TxtCodigo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter) return;
            // Marking Enter handled stops the text box and window from processing the key further,
            // so each press triggers exactly one activation.
            e.Handled = true;
            Activar();
        }
    }
}
