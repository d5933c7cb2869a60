/*
 * Backs a form control that binds its XAML to a GenerarAsientosFacturasViewModel, which the
 * constructor creates and the public viewModel field exposes. Menu name and security state go to a
 * FlagEstadoMantenimiento instance. AplicaSeguridad sets MenuName first, so ESTADO is notified
 * before security is applied. The command members are empty; apart from the bindings, the code
 * fills the series combo from OAS on focus and drops the view model reference on close.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using Aplicacion.Controls;
using Infragistics.Controls.Menus;
using Microsoft.Win32.SafeHandles;
using System.Windows.Documents;
using Hyperlink = System.Windows.Documents.Hyperlink;
using Aplicacion.ViewModel;


namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlGenerarAsientosFacturas.xaml
    /// </summary>
    /// 
    public partial class ctlGenerarAsientosFacturas : UserControl, IFormControl
    {
        string _menuName;
        /// <summary>
        /// Public, so code outside the control can reach the same instance the XAML binds to; it is
        /// null after OnClose.
        /// </summary>
        public GenerarAsientosFacturasViewModel viewModel;
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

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
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public ctlGenerarAsientosFacturas()
        {
            // The view model is built before InitializeComponent so the field is set before the
            // XAML loads, and it becomes the DataContext afterwards so the bindings resolve
            // against it.
            viewModel = new GenerarAsientosFacturasViewModel();
            InitializeComponent();
            this.DataContext = viewModel;
           
        }

        // Interface ITemplatedTabForm
        #region ITemplatedTabForm Members

        // commands
        public void Guardar(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Cancelar(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(Object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(Object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(Object sender, ExecutedRoutedEventArgs e)
        {
        }


        public void Borrar(Object sender, ExecutedRoutedEventArgs e)
        {
        }


        public void Imprimir(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarXPS(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(Object sender, ExecutedRoutedEventArgs e)
        {
        }


        #endregion
        public void IniciaDatos()
        {
        }

        #region IMantControl Members
        public void ControlActivado()
        {
        }

        public void OnClose()
        {
            // Clears the field only; the DataContext assigned in the constructor is not touched
            // here.
            viewModel = null;
        }
        #endregion
        #region COMBOS
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            // Reloaded on each focus, so the list follows the current contents of
            // OAS.colSeriesFacturasVenta.
            cboSerie.ItemsSource = OAS.colSeriesFacturasVenta;
        }

        #endregion






    }
}
