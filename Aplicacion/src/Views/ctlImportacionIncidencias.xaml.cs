/*
 * A WPF user control for importing incidences from an Access .mdb file through
 * ImportacionIncidenciasPresenter, and for showing the import's progress and errors. The user
 * picks a file with btnBuscar, and btnImportar clears the error list, switches the UI into
 * progress mode and passes the file name to the presenter. The presenter receives this control as
 * its IImportacionesIncidencias. The public members SetProgressValue and Finish are how results
 * reach the screen. Finish assigns the presenter's error list, and the errors setter then redraws
 * the error panel, restores the controls and reports either the errors or a success message.
 */
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Forms.Integration;
using System.Windows.Media.Animation;
using System.Windows.Input;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlImportacionIncidencias.xaml
    /// </summary>
    public partial class ctlImportacionIncidencias : UserControl, IImportacionesIncidencias
    {
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                // Changing the menu name notifies the shared state flag, so anything that depends
                // on it can re-evaluate.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private string _menuName;


        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private ImportacionIncidenciasPresenter _Presenter = null;
        /// <summary>
        /// The presenter is created lazily on first use, with this control as its view.
        /// </summary>
        private ImportacionIncidenciasPresenter Presenter
        {
            get
            {
                if (_Presenter == null)
                {
                    _Presenter = new ImportacionIncidenciasPresenter(this);
                }
                return _Presenter;
            }
        }

        private List<string> _errors;
        /// <summary>
        /// The getter never returns null: a null backing field is replaced by a new empty list.
        /// Only the setter calls ErrorsChanged, so mutating the list in place, as Clear does,
        /// leaves the screen unchanged.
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

        public ctlImportacionIncidencias()
        {
            InitializeComponent();
        }

        #region Utils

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

        public void Enfoca()
        {
        }

        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }


        public void OnClose()
        {
        }

        #endregion

        /// <summary>
        /// This updates the bar and the status label directly. It does no thread marshalling, so
        /// callers must invoke it on the UI thread.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            ProgressFile.Value = valor;
            lblEstado.Content = toString;
        }

        public void Finish()
        {
            // Assigning through the setter is what ends progress mode and shows the outcome.
            errors = Presenter.GetErrorsImportacion();
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            // Only .mdb files are offered. A cancelled dialog leaves the current text untouched.
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog { DefaultExt = ".mdb", Filter = "Archivos Access |*.mdb" };
            Nullable<bool> result = openFileDialog.ShowDialog();
            if (result == true)
            {
                string filename = openFileDialog.FileName;
                txtFileName.Text = filename;
            }
        }

        private void btnImportar_Click(object sender, RoutedEventArgs e)
        {
            // Only an exactly empty string is rejected. Whitespace or a nonexistent path still
            // goes to the presenter.
            if(txtFileName.Text != string.Empty)
            {
                // The errors are cleared before starting, so a failed earlier run does not carry
                // over into this run's result.
                errors.Clear();
                FileName = txtFileName.Text;
                startProgressBar();
                Presenter.ImportData(FileName);
            }
            else
            {
                LiteralManager.LiteralList.AddError("Inserte todos los datos");
                MyAppCommands.ShowAllMessages();
            }
        }

        private void ErrorsChanged()
        {
            // The messages are joined with newlines. For example, ["a","b"] becomes "a", a
            // newline, then "b". Aggregate is only reached with at least one element, because it
            // throws on an empty list.
            txtErrors.Text = (errors != null && errors.Count > 0) ? errors.Aggregate((i,j)=> i + Environment.NewLine + j) : string.Empty;
            grdErrors.Visibility = txtErrors.Text != string.Empty ? Visibility.Visible : Visibility.Hidden;
            this.Visibility = Visibility.Visible;
            stopProgressBar();
            // An empty error list produces a single success message. Otherwise each error is
            // shown.
            MyAppCommands.ShowAllMessages(errors.Count <= 0 ? new List<string> { "Fichero de incidencias importado correctamente" } : errors);
        }

        private void startProgressBar()
        {
            grdEstado.Visibility = Visibility.Visible;
            lblEstado.Content = "Importando...";
            ProgressFile.Value = 0;
            ProgressFile.Visibility = Visibility.Visible;
            txtFileName.Visibility = Visibility.Hidden;
            // Both buttons stay disabled until stopProgressBar runs, which blocks a second import
            // or a file change mid-run.
            btnBuscar.IsEnabled = btnImportar.IsEnabled = false;
        }

        private void stopProgressBar()
        {
            grdEstado.Visibility = Visibility.Hidden;
            // Passing null removes any animation on Value, so the reset to 0 below actually takes
            // effect.
            ProgressFile.BeginAnimation(RangeBase.ValueProperty, null);
            ProgressFile.Value = 0;
            ProgressFile.Visibility = Visibility.Hidden;
            txtFileName.Visibility = Visibility.Visible;
            btnBuscar.IsEnabled = btnImportar.IsEnabled = true;
        }
    }
}
