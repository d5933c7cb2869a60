/*
 * Backs a XAML user control that implements IFormControl and holds an
 * ImportarInmovilizadoViewModel in its public viewModel property. Setting MenuName signals the
 * ESTADO state object. AplicaSeguridad sets MenuName before passing the same menu name to ESTADO.
 */
using Aplicacion.Interfaces;
using Aplicacion.ViewModel;
using ClosedXML.Excel;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using RestSharp;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlImportarInmovilizado.xaml
    /// </summary>
    public partial class ctlImportarInmovilizado : UserControl, IFormControl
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
                // Runs on every assignment, so AplicaSeguridad triggers it once before
                // ESTADO.AplicaSeguridad.
                ESTADO.EstadoCambiado();

            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        public Aplicacion.ViewModel.ImportarInmovilizadoViewModel viewModel { get; set; }
        /// <summary>
        /// This field is declared after the members that use it, but its initializer runs before
        /// the constructor body, so ESTADO is never null when MenuName is assigned.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlImportarInmovilizado()
        {
            // InitializeComponent runs first, so viewModel is still null while the XAML elements
            // are being built.
            InitializeComponent();
            // Created after the XAML tree is built. The property's setter is public, so other code
            // can replace this instance.
            viewModel = new ViewModel.ImportarInmovilizadoViewModel();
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

        public void OnClose()
        {

        }
    }
}
