/*
 * Code-behind for a WPF import screen that implements IFormControl with empty command handlers and
 * lifecycle methods. Setting MenuName, directly or through AplicaSeguridad, stores the name and
 * signals the ESTADO flag object. The working logic sits in event handlers: one picks an input
 * file and writes its path to a text box, one sends viewModel's error list for printing, and two
 * fill combo boxes from OAS collections when they gain focus.
 */
using System.Windows.Controls;
using System.Windows;
using System.Data.SqlClient;
using System.Windows.Input;
using System.Windows.Threading;
using Globales;
using Infragistics.Windows.DataPresenter;
using System.Linq;
using System.Collections.Generic;
using EntidadesAS.Campañas;
using Microsoft.Win32;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlImportarDOBraririx.xaml
    /// </summary>

    public partial class ctlImportarDOBraririx : UserControl, IFormControl
    {
        #region MEF
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public void AplicaSeguridad(string menuName)
        {
            // MenuName is assigned first, so ESTADO is signalled through the setter before it
            // receives the name for its own security step.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        public ctlImportarDOBraririx()
        {
            InitializeComponent();
        }
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }

        public void IniciaDatos()
        {
        }

        public void ControlActivado()
        {
        }

        public void OnClose()
        {
        }

        private void btnBuscarRutaExcel_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // With optImpFincasConSocios checked the dialog offers XML files, otherwise Excel .xls
            // and .xlsx; both filters list All Files first.
            if (optImpFincasConSocios.IsChecked.ToBool())
                openFileDialog.Filter = "All Files (*.*)|*.*|Archivos XML (.xml)|*.xml|(.xml)|*.xml";
            else
                openFileDialog.Filter = "All Files (*.*)|*.*|Archivos de excel (.xls)|*.xls|(.xlsx)|*.xlsx";
            // FilterIndex is 1-based, so 1 preselects the All Files entry.
            openFileDialog.FilterIndex = 1;

            // Only a confirmed selection replaces the path; cancelling the dialog leaves the text
            // box unchanged.
            if ((bool)openFileDialog.ShowDialog())
            {
                txtRutaExcel.Text = openFileDialog.FileName.ToString();
            }
        }

        private void btnImprimirErrores_Click(object sender, RoutedEventArgs e)
        {
            // When no mail errors have been collected, all of Errores is copied in; since the copy
            // happens only while the list is empty, repeated clicks print the same entries without
            // duplicating them.
            if (!viewModel.ErroresParaMail.Any())
            {

                viewModel.ErroresParaMail.AddRange(viewModel.Errores);
            }
            viewModel.ImprimirErrores(viewModel.ErroresParaMail.ToList());
        }

        /// <summary>
        /// ItemsSource is reassigned on every focus, so the combo picks up whatever collection OAS
        /// holds at that moment.
        /// </summary>
        private void cboCampaña_GotFocus(object sender, RoutedEventArgs e)
        {
            //Carga los datos en el combo 
            cboCampaña.ItemsSource = OAS.colCampañas;
        }

        private void cboTipoMovimiento_GotFocus(object sender, RoutedEventArgs e)
        {
            //Carga los datos en el combo 
            cboTipoMov.ItemsSource = OAS.colTiposMovimientos;
        }
    }
}
