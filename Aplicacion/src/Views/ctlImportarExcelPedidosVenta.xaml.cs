/*
 * Hosts the import of sales orders from Excel. The code-behind only creates an
 * ImportarPedidosVentaExcelViewModel and makes it the DataContext for the XAML. The IFormControl
 * commands and lifecycle methods do nothing here. MenuName and AplicaSeguridad forward to a
 * per-control FlagEstadoMantenimiento in the same way as the other import screens.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using Globales;
using Infragistics.Controls.Editors;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;

namespace Aplicacion.Views
{
    /// <summary>
    // Control para importar pedidos venta desde Excel
    /// </summary> 
    public partial class ctlImportarExcelPedidosVenta : UserControl, IFormControl
    {

        private string _menuName;
        /// <summary>
        /// Setting the name notifies ESTADO through EstadoCambiado on every assignment.
        /// </summary>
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
        /// The name is stored before ESTADO applies security, so the change notification runs
        /// first.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public List<string> Letras = new List<string>();
        /// <summary>
        /// Public field created with the control; it is the same instance later set as the
        /// DataContext.
        /// </summary>
        public ImportarPedidosVentaExcelViewModel ViewModel = new ImportarPedidosVentaExcelViewModel();

        /// <summary>
        /// Constructor del control ctlImportarExcelPedidosVenta.
        /// </summary>
        public ctlImportarExcelPedidosVenta()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so bindings declared in the XAML resolve against
            // this view model.
            this.DataContext = ViewModel;
        }

        #region IFormControl

        /// <summary>
        /// IFormControl command handlers; all are empty, so toolbar commands have no effect on this
        /// screen.
        /// </summary>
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

        /// <summary>
        /// Reinicia las variables del control
        /// </summary>
        public void IniciaDatos()
        {

        }

        /// <summary>
        /// Este método se llama cuando se muestra el control.
        /// </summary>
        public void ControlActivado()
        {

        }

        /// <summary>
        /// Este método se llama cuando el control se desmonta
        /// </summary>
        public void OnClose()
        {
        }
        #endregion


        #region Eventos

        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Uses direct casts: a null selection gives a null s, and an item of any other type
            // would throw InvalidCastException.
            Series_facturas_ventaDto s = (Series_facturas_ventaDto)((Infragistics.Controls.Editors.XamMultiColumnComboEditor)sender).SelectedItem;
        }

        /// <summary>
        /// Attached to the number editor's change event but does nothing.
        /// </summary>
        private void lngNumero_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion

    }
}
