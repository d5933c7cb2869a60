/*
 * Hosts a WPF view bound to one ImportarPromocionesViewModel created with the control, and
 * satisfies IFormControl with empty handlers; only AplicaSeguridad keeps state, the menu name.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Clases;
using Aplicacion.ViewModel;

namespace Aplicacion.Views
{
    public partial class ctlImportarPromociones : UserControl, IFormControl
    {
        /// <summary>
        /// Created at declaration, so it exists before the constructor runs; assigning a new
        /// instance later leaves DataContext on the old one.
        /// </summary>
        public ImportarPromocionesViewModel ViewModel = new ImportarPromocionesViewModel();

        public ctlImportarPromociones()
        {
            InitializeComponent();
            // Set after InitializeComponent so the markup bindings resolve against ViewModel.
            DataContext = ViewModel;
        }

        public string MenuName { get; set; }

        public void AplicaSeguridad(string menuName)
        {
            // Only stores the name; MenuName stays null until this runs.
            MenuName = menuName;
        }

        /// <summary>
        /// This handler and the ones after it are empty, so their commands do nothing here.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            // No aplica
        }

        /// <summary>
        /// Load, activation and close likewise do no work.
        /// </summary>
        public void IniciaDatos()
        {
            // No aplica
        }

        public void ControlActivado()
        {
            // No aplica
        }

        public void OnClose()
        {
            // No aplica
        }

    }
}
