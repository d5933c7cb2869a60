/*
 * Options view whose whole DataContext is the presenter's Excel options object. The restore button
 * asks the presenter to reset those values and then rebinds. The save button asks it to persist
 * them. Both then display whatever messages were queued. Toolbar wiring and the security name go
 * through MyAppCommands and the state flag object.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    public partial class ctlOpciones : UserControl, IFormControl
    {
        private string _menuName;
        /// <summary>
        /// The setter always notifies ESTADO, even when the same name is assigned again.
        /// </summary>
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }

        public void AplicaSeguridad(string menuName)
        {
            // Assigning the property first fires EstadoCambiado before AplicaSeguridad receives
            // the same name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        OpcionesPresenter Presenter;
        public ctlOpciones()
        {
            // The presenter is built before InitializeComponent and receives this control, so it
            // exists when the XAML is loaded.
            Presenter = new OpcionesPresenter(this);
            InitializeComponent();
        }

        #region MantenimientoGenerico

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

        public void Enfoca()
        {
        }

        #endregion MantenimientoGenerico

        #region IFormControl
        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
            // Every binding in the XAML resolves against the presenter's Excel options object.
            DataContext = Presenter.OpcionesExcel;
        }
        public void ControlActivado()
        {
            // Sets the main toolbar buttons by position; only the fourth and fifth arguments are
            // true.
            OAS.BotonesBarraPrincipal(false, false, false, true, true, false);
        }
        public void OnClose()
        {
            Presenter = null;
        }
        #endregion IFormControl
        private void btnRestaurar_Click(object sender, RoutedEventArgs e)
        {
            Presenter.RestaurarValoresExcel();
            // Clearing the DataContext first forces all bindings to re-read. Assigning the same
            // instance again would raise no DataContext change if the presenter restored the
            // values in place.
            this.DataContext = null;
            this.DataContext = Presenter.OpcionesExcel;
            MyAppCommands.ShowAllMessages();
        }
        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            Presenter.GuardarValoresExcel();
            // Shows the messages queued during the save, whether it succeeded or failed.
            MyAppCommands.ShowAllMessages();
        }

    }
}
