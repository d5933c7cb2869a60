/*
 * Hosts the import of personas from Excel and binds an ImportarPersonasExcelViewModel as
 * DataContext. Its only own logic enables or disables the options grid according to the selected
 * identifier type. The IFormControl commands and lifecycle methods are empty. MenuName and
 * AplicaSeguridad pass the menu name to a per-control FlagEstadoMantenimiento.
 */
using Aplicacion.Model;
using Aplicacion.Views;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Helpers;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    // Control para importar personas desde Excel
    /// </summary> 
    public partial class ctlImportarExcelPersonas : UserControl, IFormControl
    {

        private string _menuName;
        /// <summary>
        /// Each assignment raises EstadoCambiado on ESTADO.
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
        /// The name is stored, which triggers EstadoCambiado, before ESTADO applies security for
        /// it.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public List<string> Letras = new List<string>();
        /// <summary>
        /// Public view model field created at construction and reused as the DataContext below.
        /// </summary>
        public Aplicacion.ViewModel.ImportarPersonasExcelViewModel ViewModel = new Aplicacion.ViewModel.ImportarPersonasExcelViewModel();

        /// <summary>
        /// Constructor del control ctlImportarExcelPersonas.
        /// </summary>
        public ctlImportarExcelPersonas()
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML bindings find the view model.
            this.DataContext = ViewModel;
        }

        #region IFormControl

        /// <summary>
        /// Command handlers required by IFormControl; none of them does anything here.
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

        private void cboTipoId_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Si Tipus_Personas_SAGE está seleccionado (índice 3), deshabilitar gridOpciones
            if (this.cboTipoId.SelectedIndex == 3)
            {
                // Disabling the grid also disables every control inside it. Any other index,
                // including -1 when nothing is selected, enables it again.
                this.gridOpciones.IsEnabled = false;
            }
            else
            {
                this.gridOpciones.IsEnabled = true;                
            }
        }

        #endregion
    }
}
