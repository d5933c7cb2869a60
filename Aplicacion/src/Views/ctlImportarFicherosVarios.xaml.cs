/*
 * Backs a XAML user control for importing assorted files. The constructor builds an
 * ImportarFicherosVariosViewModel and makes it the DataContext, so the XAML bindings resolve
 * against it. A browse button writes the chosen file path into txtRutaFichero. The series,
 * payment-method and conversion-template combo boxes fill from OAS collections each time they gain
 * focus. AplicaSeguridad records the menu name and hands it to ESTADO, and OnClose drops the
 * view-model reference.
 */
using Aplicacion.Interfaces;
using Aplicacion.ViewModel;
using ClosedXML.Excel;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlImportarFicherosVarios.xaml
    /// </summary>
    public partial class ctlImportarFicherosVarios : UserControl, IFormControl
    {
        //AGENERADOR_IGNORE_START
        //COMPARTIDO POR IMPORTACIONES, CON LA GESTIÓN DE LOS MENSAJES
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

        public void AplicaSeguridad(string menuName)
        {
            // Assigning MenuName first makes ESTADO.EstadoCambiado run before
            // ESTADO.AplicaSeguridad, so the state object gets the change notification ahead of
            // the security call.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Field initializers run before any constructor body, so ESTADO already exists when the
        /// MenuName setter first uses it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public Aplicacion.ViewModel.ImportarFicherosVariosViewModel viewModel;

        public ctlImportarFicherosVarios()
        {
            // The view model is created before InitializeComponent and assigned to DataContext
            // only afterwards, so the bindings built from the XAML reach it once DataContext is
            // set.
            viewModel = new ViewModel.ImportarFicherosVariosViewModel();
            InitializeComponent();
            DataContext = viewModel;

        }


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

        public void IniciaDatos()
        {

        }


        public void ControlActivado()
        {
        }


        private void btnBuscarRuta_Click(object sender, RoutedEventArgs e)
        {
            // Create OpenFileDialog 
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

            // Set filter for file extension and default file extension 
            dlg.Filter = "All Files (*.*)|*.*";
            // FilterIndex is one-based, so 1 selects the first and only filter entry.
            dlg.FilterIndex = 1;

            // Display OpenFileDialog by calling ShowDialog method 
            Nullable<bool> result = dlg.ShowDialog();

            // ShowDialog returns a nullable bool, and GetValueOrDefault turns both null and false
            // into false, so a cancelled dialog leaves the text box as it was.
            if (result.GetValueOrDefault())
            {
                // FileName holds the full path of the selected file.
                txtRutaFichero.Text = dlg.FileName.ToString();
            }
        }

        public void OnClose()
        {
            // Only this field is cleared, so code that reads viewModel after close gets null.
            viewModel = null;
        }

        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            // Both series combos share this OAS collection and rebind it on every focus, so
            // changes to the collection show up the next time either list is focused.
            cboSerie.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
        }

        private void cboSerieGenerico_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieGenerico.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
        }

        private void cboFormaPago_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPago.ItemsSource = OAS.colFormasPago;
        }

        private void cboFormaPagoTarjeta_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPagoTarjeta.ItemsSource = OAS.colFormasPago;
        }

        private void cboFormaPagoCredito_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPagoCredito.ItemsSource = OAS.colFormasPago;
        }

        private void cboPlantillaClientes_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The four template combos respond to keyboard focus rather than GotFocus, and each
            // reassigns the same colPlantillasConversion list when it gets focus.
            cboPlantillaClientes.ItemsSource = OAS.colPlantillasConversion;
        }



        private void cboPlantillaARticulos_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cboPlantillaARticulos.ItemsSource = OAS.colPlantillasConversion;
        }

        private void cboPlantillaFormasPago_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cboPlantillaFormasPago.ItemsSource = OAS.colPlantillasConversion;
        }

        private void cboPlantillaAlmacenes_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cboPlantillaAlmacenes.ItemsSource = OAS.colPlantillasConversion;
        }
    }
}
