/*
 * Creates a GenerarMovsLibrosViewModel for a form control and sets it as the data context, so the
 * XAML bindings resolve against it. MenuName and AplicaSeguridad forward state and security
 * changes to a private FlagEstadoMantenimiento. OnClose raises the view model's cancel flag and
 * then drops the reference. RefrescaOpcion makes the section, campaign and series panels visible.
 */
using Aplicacion.Controls;
using Aplicacion.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGenerarMovsLibros.xaml
    /// </summary>
    public partial class ctlGenerarMovsLibros : UserControl, IFormControl
    {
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
                // Every assignment, including the one in AplicaSeguridad, triggers a state change
                // notification.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlGenerarMovsLibros()
        {
            InitializeComponent();
            // The view model must exist before DataContext is set, so bindings created by
            // InitializeComponent resolve once it is assigned.
            viewModel = new GenerarMovsLibrosViewModel();
            this.DataContext = viewModel;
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
            // The cancel flag is set while the reference is still valid. After the next line
            // viewModel is null, so a second OnClose call would throw here.
            viewModel.flagCancelar = true;
            viewModel = null;
        }

        private void RefrescaOpcion(object sender, RoutedEventArgs e)
        {
            // Only stackSeccion is checked. The handler can be raised while the XAML is still
            // loading, before the named panels are assigned.
            if (stackSeccion == null) return;
            // All three panels are made visible whatever option raised the event. Nothing here
            // hides them again.
            stackSeccion.Visibility = System.Windows.Visibility.Visible;
            stackCampaña.Visibility = System.Windows.Visibility.Visible;
            stackSeries.Visibility = System.Windows.Visibility.Visible;
        }
    }
}
