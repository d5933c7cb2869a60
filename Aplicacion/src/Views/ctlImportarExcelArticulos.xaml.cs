/*
 * Hosts an Excel article-import view model as the WPF user control's data context and forwards
 * menu security to a state-flag object. Setting the menu name through AplicaSeguridad first
 * signals a state change, then applies the menu's security to the same flag object. The command
 * handlers and lifecycle methods required by IFormControl have empty bodies.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Model;
using Aplicacion.ViewModel;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlImportarExcelArticulos.xaml
    /// </summary>
    public partial class ctlImportarExcelArticulos : UserControl, IFormControl
    {
       
     
        public List<string> Letras = new List<string>();
       
        /// <summary>
        /// The instance is created by the field initializer and is handed to DataContext once;
        /// assigning a new object to this field later leaves the XAML bound to the old one.
        /// </summary>
        public ImportarArticulosExcelViewModel ViewModel = new ImportarArticulosExcelViewModel();

        public ctlImportarExcelArticulos()
        {
            InitializeComponent();
            this.DataContext = ViewModel;
        }
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // Fires on every assignment, even when the new name equals the current one.
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            // Runs after the MenuName setter, so the state-change notice always precedes the
            // security update.
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Declared below its users, but field initializers run before the constructor body, so it
        /// is never null when MenuName is set.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();



        #region ICustomMenu methods, properties & variables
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
