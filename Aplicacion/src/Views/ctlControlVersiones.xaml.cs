/*
 * A three-step wizard. On the Campos step the user picks projects in UCProyectos, an incident type
 * (typed, or chosen from a lookup dialog) and an Access .mdb file. Siguiente then asks the
 * presenter for a data source shown in the incidents grid, next for the final version data shown
 * in the version grid, and last calls Presenter.Update. After each presenter call,
 * LiteralManager.HasErrors decides whether the wizard advances or shows the messages.
 * ActualVisibility and PreviousVisibility hold the current and previous steps, and SetVisibility
 * is where the grids, the Atrás button and the Siguiente caption are switched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics;
using Aplicacion.Presenters;
using System.Windows.Forms.Integration;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Controls;

using Aplicacion.Elementos;
using CalreNix;
using DataTable = System.Data.DataTable;
using ClosedXML.Excel;
using Microsoft.Win32;
using Globales;
using GlobalesClientes;

using Utilidades.Atributos;
using System.Windows.Media.Animation;

namespace Aplicacion.Views
{
    /// <summary>
    /// Wizard steps in the order SetNextVisibility walks them: Campos, then Incidencias, then
    /// Version.
    /// </summary>
    public enum VersionesVisibilityEnum
    {
        Campos,
        Incidencias,
        Version
    }

    /// <summary>
    /// Interaction logic for ctlControlVersiones.xaml
    /// </summary>
    public partial class ctlControlVersiones : UserControl, IFormControl
    {
        /// <summary>
        /// Both step fields start as Campos, because Campos is the enum's first member and so the
        /// default value.
        /// </summary>
        private VersionesVisibilityEnum PreviousVisibility;
        private VersionesVisibilityEnum ActualVisibility;

        private string _menuName;
        /// <summary>
        /// Every assignment, even of the same name, makes ESTADO re-evaluate through
        /// EstadoCambiado.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// The setter's EstadoCambiado call runs before ESTADO.AplicaSeguridad receives the same
        /// menu name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        private ControlVersionesPresenter Presenter;

        /// <summary>
        /// The presenter is created before InitializeComponent, so a handler raised while the XAML
        /// loads finds a non-null Presenter.
        /// </summary>
        public ctlControlVersiones()
        {
            Presenter = new Aplicacion.Presenters.ControlVersionesPresenter(this);

            InitializeComponent();
        }

        #region Botones barra principal
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion

        void IFormControl.IniciaDatos()
        {
        }

        void IFormControl.ControlActivado()
        {
            // Collections are loaded each time the control is activated, not once in the
            // constructor.
            Presenter.InitializeCollections();

            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        /// <summary>
        /// Presenter.OnClose runs first, while the presenter is still referenced. Presenter is
        /// nulled last, so any handler that fires after closing would throw NullReferenceException.
        /// </summary>
        void IFormControl.OnClose()
        {
            Presenter.OnClose();
           
            xamDataGridIncidencias.ViewSettings = null;
            xamDataGridVersion.ViewSettings = null;
            xamDataGridIncidencias.DataContext = null;
            xamDataGridVersion.DataContext = null;
            UCProyectos.OnClose();
            grdCampos.DataContext = null;
            this.DataContext = null;
            Presenter = null;
        }


        /// <summary>
        /// Opens frmConsulta on Tipo_incidencia with the Codigo and Descripcion columns. The first
        /// returned element fills the code and the second the description, and an empty result
        /// clears both boxes.
        /// </summary>
        private void btnBuscarTipo_Click(object sender, RoutedEventArgs e)
        {
            frmConsulta buscador = new frmConsulta();
            string[] s = buscador.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Codigo", "Descripción" }, "Tipo_incidencia", "");

            txtTipoIncidencia.Text = s.Any() ? s[0] : string.Empty;
            txtTipoIncidenciaDesc.Text = s.Count() > 1 ? s[1] : string.Empty;

            btnBuscarFichero.Focus();
        }

        /// <summary>
        /// Looks up the typed code by exact match in Presenter.ListTipoIncidencia. For example,
        /// typing "03" shows the Descripcion of the entry whose Codigo is "03". An unknown code
        /// gives an empty description, and so does empty text.
        /// </summary>
        private void txtTipoIncidencia_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!string.IsNullOrEmpty(txtTipoIncidencia.Text))
            {                
                string Descripcion = Presenter.ListTipoIncidencia.Any(x => x.Codigo == txtTipoIncidencia.Text) ?
                    Presenter.ListTipoIncidencia.Where(x => x.Codigo == txtTipoIncidencia.Text).Select(x => x.Descripcion).FirstOrDefault() : string.Empty;

                txtTipoIncidenciaDesc.Text = Descripcion;                
            }
            else
            {             
                txtTipoIncidenciaDesc.Text = string.Empty;
            }
            
        }

        /// <summary>
        /// F12 opens the same lookup dialog as the search button.
        /// </summary>
        private void txtTipoIncidencia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12)
            {
                btnBuscarTipo_Click(sender, e);
            }
        }
        /// <summary>
        /// The file name is cleared first, so cancelling the dialog leaves it empty. ShowDialog
        /// returns a nullable bool, and only true counts as a chosen file.
        /// </summary>
        private void btnBuscarFichero_Click_1(object sender, RoutedEventArgs e)
        {
            txtFileName.Text = String.Empty;

            var openFileDialog = new OpenFileDialog
            {
                DefaultExt = ".mdb",
                Filter = "Archivos Access |*.mdb"
            };

            var result = openFileDialog.ShowDialog();
            if (result == true)
            {
                txtFileName.Text = openFileDialog.FileName;
            }
            btnSiguiente.Focus();
            
        }


        private void btnAtras_Click_1(object sender, RoutedEventArgs e)
        {
            SetPreviousVisibility();
        }

        /// <summary>
        /// What Siguiente does depends on the current step. Each branch calls the presenter, then
        /// checks LiteralManager for errors before it moves on.
        /// </summary>
        private void btnSiguiente_Click_1(object sender, RoutedEventArgs e)
        {
            bool hasErrors = false;
            if(ActualVisibility == VersionesVisibilityEnum.Campos)
            {
                // Sends the selected project codes, the incident type code and the .mdb path.
                // Validating them is left to the presenter, which reports problems through
                // LiteralManager.
                Presenter.GetDataSource(UCProyectos.ListCodigosProyecto, txtTipoIncidencia.Text, txtFileName.Text);
                hasErrors = LiteralManager.HasErrors();
                if (!hasErrors)
                {
                    xamDataGridIncidencias.DataSource = Presenter.DataSource;
                    SetNextVisibility();
                }
            }
            else if (ActualVisibility == VersionesVisibilityEnum.Incidencias)
            {
                // Set before the presenter call, so it holds Incidencias even when errors keep the
                // wizard on this step.
                PreviousVisibility = VersionesVisibilityEnum.Incidencias;
                Presenter.GetVersionFinal();
                hasErrors = LiteralManager.HasErrors();
                if (!hasErrors)
                {
                    xamDataGridVersion.DataSource = Presenter.DataSourceMDB;
                    SetNextVisibility();
                }
            }
            else if (ActualVisibility == VersionesVisibilityEnum.Version)
            {                
                // After a successful save, SetVisibility goes straight back to Campos, bypassing
                // SetNextVisibility, and PreviousVisibility keeps its last value.
                Presenter.Update();
                hasErrors = LiteralManager.HasErrors();
                if (!hasErrors)
                {
                    MyAppCommands.ShowAllMessages(new List<string>() { "Versiones generadas correctamente" });
                    SetVisibility(VersionesVisibilityEnum.Campos);
                }
            }
            // When a step reports errors, ActualVisibility is left unchanged, so the user stays on
            // the same step and sees the messages.
            if (hasErrors)
            {
                MyAppCommands.ShowAllMessages();
            }
        }

        /// <summary>
        /// Campos advances to Incidencias, and any other step advances to Version, so calling this
        /// from Version stays on Version.
        /// </summary>
        private void SetNextVisibility()
        {
            PreviousVisibility = ActualVisibility;
            ActualVisibility = ActualVisibility == VersionesVisibilityEnum.Campos ? VersionesVisibilityEnum.Incidencias : VersionesVisibilityEnum.Version;
            SetVisibility(ActualVisibility);
        }

        /// <summary>
        /// Resetting PreviousVisibility to Campos makes repeated Atrás clicks step back. From
        /// Version (previous Incidencias), one click gives Incidencias and a second gives Campos.
        /// </summary>
        private void SetPreviousVisibility()
        {
            ActualVisibility = PreviousVisibility;
            PreviousVisibility = VersionesVisibilityEnum.Campos;
            SetVisibility(ActualVisibility);
        }

        /// <summary>
        /// This also writes ActualVisibility, so callers can jump to a step directly. Atrás is
        /// enabled on every step except Campos, and the button reads "Grabar" only on Version.
        /// </summary>
        private void SetVisibility(VersionesVisibilityEnum tipo)
        {
            ActualVisibility = tipo;
            grdIncidencias.Visibility = tipo == VersionesVisibilityEnum.Incidencias ? Visibility.Visible : Visibility.Hidden;
            grdCampos.Visibility = tipo == VersionesVisibilityEnum.Campos ? Visibility.Visible : Visibility.Hidden;
            grdVersion.Visibility = tipo == VersionesVisibilityEnum.Version ? Visibility.Visible : Visibility.Hidden;
            btnAtras.IsEnabled = (tipo == VersionesVisibilityEnum.Version || tipo == VersionesVisibilityEnum.Incidencias);
            btnSiguiente.Content = (tipo == VersionesVisibilityEnum.Incidencias || tipo == VersionesVisibilityEnum.Campos) ? "Siguiente" : "Grabar";
        }
    }
}
