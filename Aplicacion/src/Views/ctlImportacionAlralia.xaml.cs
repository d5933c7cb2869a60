/*
 * A WPF user control lets the user pick a .dat or .txt file, import it on a background thread
 * through ImportacionAlraliaPresenter, and show the returned messages in an error panel. Clicking
 * import copies the chosen path into FileName and starts a lazily created BackgroundWorker, whose
 * DoWork passes FileName and CodigoCanal to Presenter.ImportData. The completion handler assigns
 * either the result or the exception message to errors, and that setter is what refreshes the text
 * block and its grid. OnClose lets the presenter clean up and then drops the references to it and
 * to DataContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolrelorCommon.Management.Infraestructure;
using Aplicacion.Extensions;
using Aplicacion.Presenters;
using Microsoft.Win32;

namespace Aplicacion.Views
{
    public partial class ctlImportacionAlralia : UserControl, IFormControl
    {
        /// <summary>
        /// Backing field for MenuName; setting the property also calls ESTADO.EstadoCambiado.
        /// </summary>
        private string _menuName;

        private List<string> _errors;
        private BackgroundWorker _worker;
        
        public string MenuName
        {
            get { return _menuName; }
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// The getter creates an empty list on first read, so reading returns a list whenever the
        /// field is null. Adding to the returned list does not refresh the view; only assigning
        /// through the setter calls ErrorsChanged.
        /// </summary>
        protected List<string> errors
        {
            get
            {
                if (_errors == null)
                {
                    _errors = new List<string>();
                }

                return _errors;
            }
            set
            {
                _errors = value;
                ErrorsChanged();
            }
        }

        protected string FileName { get; set; }

        protected short CodigoCanal { get; set; }

        /// <summary>
        /// Built once on first access, so DoWork and RunWorkerCompleted are each subscribed exactly
        /// once; reusing one instance is what lets the IsBusy check in btnImportar_Click block a
        /// second run.
        /// </summary>
        protected BackgroundWorker worker
        {
            get
            {
                if (_worker == null)
                {
                    _worker = new BackgroundWorker();
                    _worker.DoWork += _worker_DoWork;
                    _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;
                }

                return _worker;
            }
        }

        private readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private Presenters.ImportacionAlraliaPresenter Presenter;
        /// <summary>
        /// The presenter is created before InitializeComponent and receives this control.
        /// </summary>
        public ctlImportacionAlralia()
        {
            Presenter = new ImportacionAlraliaPresenter(this);
            InitializeComponent();
        }

        #region Botonera
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion

        public void Enfoca()
        {
        }
        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false, null);
        }
        public void OnClose()
        {

            // The presenter gets its OnClose call before the reference is cleared.
            Presenter.OnClose();
            Presenter = null;
            DataContext = null;
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog returns a nullable bool, so only an explicit confirmation copies the
            // path; cancelling leaves the previous text in place.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.DefaultExt = ".dat";
            dialog.Filter = "Archivos de texto |*.dat;*.txt";

            // Show open file dialog box
            var result = dialog.ShowDialog();

            // Process open file dialog box results 
            if (result == true)
            {
                var filePath = dialog.FileName;
                txtFileName.Text = filePath;
            }
        }

        private void ErrorsChanged()
        {
            // Aggregate throws on an empty sequence, so the count guard is needed; ["a", "b"]
            // becomes "a", a newline, then "b".
            txtErrors.Text = ((errors != null && errors.Count > 0) ? errors.Aggregate((i, j) => i + Environment.NewLine + j) : String.Empty);
            // Hidden keeps the grid's layout space, unlike Collapsed.
            grdErrors.Visibility = txtErrors.Text != String.Empty ? Visibility.Visible : Visibility.Hidden;
            Visibility = Visibility.Visible;
            stopProgressBar();

            MyAppCommands.ShowAllMessages();
        }

        private void btnImportar_Click(object sender, RoutedEventArgs e)
        {
            // Only an exact empty string is rejected; a path of spaces still starts the import.
            if (txtFileName.Text != string.Empty)
            {
                // A click during a run returns silently instead of queuing another import.
                if (worker.IsBusy) return;
                // The path is copied on the UI thread so DoWork reads the property rather than the
                // text box from the worker thread.
                FileName = txtFileName.Text;
                worker.RunWorkerAsync();
                startProgressBar();

            }
            else
            {
                LiteralManager.LiteralList.AddError("Inserte todos los datos");
                MyAppCommands.ShowMessages();
            }
        }

        private void startProgressBar()
        {
            // Create a Duration of 1 second.
            System.Windows.Duration duration = new System.Windows.Duration(TimeSpan.FromSeconds(1));

            System.Windows.Media.Animation.DoubleAnimation animation = new System.Windows.Media.Animation.DoubleAnimation(1000, duration);
        }

        private void stopProgressBar()
        {
        }

        /// <summary>
        /// Runs on a thread-pool thread; an exception thrown by ImportData reaches the completion
        /// handler as e.Error.
        /// </summary>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The completion handler only applies this value when it is a List<string>.
            e.Result = Presenter.ImportData(FileName, CodigoCanal);
        }

        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This handler runs on the UI thread that started the worker, so it can update
            // controls. A worker error is shown as a single message; otherwise only a
            // List<string> result is applied. Either is assigned through the
            // setter because that is what refreshes the error view.
            if (e.Error != null) errors = new List<string> { e.Error.Message };
            else if (e.Result is List<string>) errors = (List<string>) e.Result;
        }
    }
}
