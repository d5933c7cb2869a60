/*
 * Code-behind for a WPF import screen that creates its own ImportarAlbLiqExcelViewModel and binds
 * the whole control to it. The IFormControl command and lifecycle methods are empty. Setting
 * MenuName, directly or through AplicaSeguridad, stores the name and signals the ESTADO flag
 * object.
 */
using System.Windows.Controls;
using System.Windows;
using System.Data.SqlClient;
using System.Windows.Input;
using System.Windows.Threading;
using Globales;
using Infragistics.Windows.DataPresenter;
using Microsoft.Win32;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlImportarExcelAlbLiq.xaml
    /// </summary>

    public partial class ctlImportarExcelAlbLiq : UserControl, IFormControl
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
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        /// <summary>
        /// Created once per control instance and kept as its DataContext for the control's
        /// lifetime.
        /// </summary>
        private ViewModel.ImportarAlbLiqExcelViewModel VM;

        public ctlImportarExcelAlbLiq()
        {
            // The view model is built before InitializeComponent and assigned as DataContext
            // afterwards, so bindings parsed from the XAML resolve against it once the assignment
            // happens.
            VM = new ViewModel.ImportarAlbLiqExcelViewModel();
            InitializeComponent();
            this.DataContext = VM;
        }
        /// <summary>
        /// This and the other IFormControl handlers below have empty bodies, so invoking them on
        /// this screen has no effect.
        /// </summary>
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

    }
}
