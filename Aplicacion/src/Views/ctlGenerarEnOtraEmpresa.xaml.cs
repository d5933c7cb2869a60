/*
 * Backs a form user control that registers itself with the shared form contract IFormControl but
 * has no view model. Setting MenuName, directly or through AplicaSeguridad, reports a state change
 * to a private FlagEstadoMantenimiento instance. The command handlers and lifecycle hooks have no
 * bodies. Its only data step rebinds the album series combo box to OAS.colSeriesAlbLiqNoCerradas
 * when a focus event fires.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.ViewModel;
using BelteFen;

namespace Aplicacion.Views
{
    public partial class ctlGenerarEnOtraEmpresa : UserControl, IFormControl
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
                // The value is stored before EstadoCambiado runs, so ESTADO already sees the new
                // menu name.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
            // Assigning through the property, not the field, makes EstadoCambiado run before
            // AplicaSeguridad gets the same name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// This field initializer runs before the constructor body, so ESTADO already exists for
        /// any MenuName assignment.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlGenerarEnOtraEmpresa()
        {
            InitializeComponent();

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

        private void cboSerieCosecha_GotFocus(object sender, RoutedEventArgs e)
        {
            // The handler is named after cboSerieCosecha but fills cboSerieAlbCosecha. ItemsSource
            // is reassigned on every focus, so the list shows the collection OAS holds at that
            // moment.
            cboSerieAlbCosecha.ItemsSource = OAS.colSeriesAlbLiqNoCerradas;
        }
    }
}
