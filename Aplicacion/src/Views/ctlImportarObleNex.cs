/*
 * WPF screen that runs an ObleNex sales import through an ImportacionObleNexModel set as its
 * DataContext. Testing the connection and saving the configuration run on the UI thread, while the
 * import and the article-template conversion go through EjecutarEnSegundoPlano on a thread-pool
 * task. While a task runs, EjecutarIsEnabled stays false, which is also what PuedeCerrarFormulario
 * checks before letting the screen close. Only the import gets a CancellationTokenSource, held in
 * _cancelar until it ends. Afterwards each handler reads the model's Cancelado and HasErrors flags
 * to pick the final message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Maestros;
using Aplicacion.Model;
using Aplicacion.Mensajes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Pantalla de importación de ventas de ObleNex.
    /// </summary>
    public partial class ctlImportarObleNex : UserControl, IFormControl, IPuedeCerrarFormulario
    {
        private const string TITULO = "Importación de ventas ObleNex";

        private string _menuName;

        /// <summary>Nombre de menú para la seguridad de usuario.</summary>
        public string MenuName
        {
            get { return _menuName; }
            // The value is stored before ESTADO is notified, so anything reacting to the change
            // already sees the new menu name.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        /// <summary>
        /// Guarda el nombre del menú y le aplica la seguridad de usuario.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// A field initializer runs before the constructor body, so ESTADO exists before the
        /// MenuName setter can first call it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        /// <summary>Contexto de datos.</summary>
        private readonly ImportacionObleNexModel VM = new ImportacionObleNexModel();

        /// <summary>Token para cancelar la importación en curso.</summary>
        private CancellationTokenSource _cancelar;

        public ctlImportarObleNex()
        {
            InitializeComponent();

            DataContext = VM;
            VM.CarregaColeccionsFormulari();

            // Both template combos share the same OAS collection, so both list the same conversion
            // templates.
            cboPlantillaSeccionSerie.ItemsSource = OAS.colPlantillasConversion;
            cboPlantillaArticulos.ItemsSource = OAS.colPlantillasConversion;
            cboEmpresa.ItemsSource = OAS.colEmpresas;
            cboCentro.ItemsSource = OAS.colCentros;
        }

        private void cmdProbarConexion_Click(object sender, RoutedEventArgs e)
        {
            // El trabajo no es rapido: reloj de arena y, al terminar, se devuelve el cursor que
            // cada control usa al pasar por encima.
            this.Cursor = Cursors.Wait;
            try
            {
                string error;
                if (VM.TestConexionObleNex(out error))
                    Dialogos.Ok("Conexión con ObleNex establecida.");
                else
                    Dialogos.Aviso(error, TITULO);
            }
            finally
            {
                this.Cursor = null;
            }
        }

        private void cmdGuardarConfiguracion_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                VM.GuardarConfiguracion();
                Dialogos.Ok("Configuración guardada en este PC.");
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, TITULO);
            }
        }

        private async void cmdEjecutar_Click(object sender, RoutedEventArgs e)
        {
            // The token is copied to a local so the lambda running on another thread keeps its own
            // copy, even after the field is set back to null.
            _cancelar = new CancellationTokenSource();
            CancellationToken token = _cancelar.Token;
            await EjecutarEnSegundoPlano(() => VM.EjecutarImportacion(token), cancelable: true);
            // Clearing the field once the run ends turns cmdCancelar into a no-op when nothing is
            // running.
            _cancelar = null;

            // Cancelado is checked first, so a cancelled run that also logged errors is reported
            // as cancelled.
            if (VM.Cancelado)
                Dialogos.Aviso("Importación cancelada. Revise el listado para ver hasta dónde ha llegado.", TITULO);
            else if (VM.HasErrors)
                Dialogos.Aviso("Fin de la importación con errores: revise los mensajes del listado.", TITULO);
            else
                Dialogos.Ok("Importación terminada sin errores.");
        }

        private void cmdCancelar_Click(object sender, RoutedEventArgs e)
        {
            // The import is expected to watch the token and stop on its own, so Cancel does not
            // end it at once.
            if (_cancelar != null) _cancelar.Cancel();
        }

        private async void cmdProcesoPlantillaArticulos_Click(object sender, RoutedEventArgs e)
        {
            // Passing cancelable false leaves ImportandoAlbaranes false, so this process cannot be
            // cancelled from the screen.
            await EjecutarEnSegundoPlano(VM.EjecutarProcesoConversionArticulos, cancelable: false);

            if (VM.HasErrors)
                Dialogos.Aviso("Proceso terminado con errores: revise los mensajes del listado.", TITULO);
            else
                Dialogos.Ok("Plantilla de artículos actualizada.");
        }

        /// <summary>
        /// Ejecuta un proceso en segundo plano con el cursor de espera, desactivando la ejecución
        /// mientras dura. Los errores se muestran al usuario.
        /// </summary>
        private async Task EjecutarEnSegundoPlano(Action proceso, bool cancelable)
        {
            // Execution is disabled first, so a second click or a close request cannot start or
            // interrupt a process before the task begins.
            VM.EjecutarIsEnabled = false;
            VM.ImportandoAlbaranes = cancelable;
            this.Cursor = Cursors.AppStarting;

            try
            {
                VM.PrepararProceso();
                // The await resumes on the UI thread, so the catch and finally blocks can safely
                // touch the cursor and the model. An exception from the process is shown here
                // instead of reaching the async void caller, which then still shows its own
                // closing message.
                await Task.Run(proceso);
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, TITULO);
            }
            finally
            {
                // Setting the cursor to null returns it to the one each control uses on hover.
                this.Cursor = null;
                VM.ImportandoAlbaranes = false;
                VM.EjecutarIsEnabled = true;
            }
        }

        private void txtLog_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Scrolling on every change keeps the newest log line visible while the process
            // writes.
            txtLog.ScrollToEnd();
        }

        /// <summary>
        /// No deja cerrar la pantalla mientras hay un proceso en marcha.
        /// </summary>
        public bool PuedeCerrarFormulario()
        {
            // EjecutarIsEnabled is true only while no background process is running.
            if (VM.EjecutarIsEnabled)
                return true;

            Dialogos.Aviso("Hay un proceso en marcha: espere a que termine o cancélelo antes de cerrar la pantalla.", TITULO);
            return false;
        }

        /// <summary>
        /// The IFormControl maintenance commands have no action on this import screen.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }

        public void Editar(object sender, ExecutedRoutedEventArgs e) { }

        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        public void IniciaDatos() { }

        public void ControlActivado() { }

        public void OnClose() { }
    }
}
