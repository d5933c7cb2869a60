/*
 * WPF user control that creates an ExportarAlbLiqExcelViewModel, makes it the DataContext, and
 * passes menu security to a FlagEstadoMantenimiento instance. Setting MenuName, directly or
 * through AplicaSeguridad, notifies that state object of a change.
 */
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Data.Entity;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para CtlEXceldataExport.xaml
    /// </summary>
    public partial class ctlExportarExcelAlbLiq : UserControl, IFormControl
    {
        /// <summary>
        /// Backing field for MenuName; writing it directly skips the EstadoCambiado notification.
        /// </summary>
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// MenuName is assigned first, which raises EstadoCambiado, and only then does ESTADO apply
        /// the security for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Created by a field initializer, so it exists before the constructor body runs and before
        /// any MenuName assignment.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        #region DECLARACION DE VARIABLES

        private Aplicacion.ViewModel.ExportarAlbLiqExcelViewModel VM;


        #endregion

        #region FUNCIONES

        /// <summary>
        /// VM exists before InitializeComponent builds the XAML controls, and becomes DataContext
        /// afterwards, so bindings resolve against this one instance.
        /// </summary>
        public ctlExportarExcelAlbLiq()
        {
            //inicializa el viewmodel
            VM = new Aplicacion.ViewModel.ExportarAlbLiqExcelViewModel();
            // inicializa los controles
            InitializeComponent();
            // establece el DataContext
            DataContext = VM;
        }

        #region COMANDOS

        /// <summary>
        /// These handlers match the ExecutedRoutedEventHandler signature used by WPF command
        /// bindings; none of them touch VM or ESTADO.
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
        #endregion

        /// <summary>
        /// Like the command handlers, these lifecycle methods leave VM and ESTADO unchanged.
        /// </summary>
        public void IniciaDatos()
        {

        }
    
        public void ControlActivado()
        {

        }
        public void OnClose()
        {

        }
		#endregion
    }
}
