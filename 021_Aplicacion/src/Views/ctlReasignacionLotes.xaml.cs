using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.ViewModel;
using Aplicacion.Controls;
using Solrelor.model.Entities;

namespace Aplicacion.Views
{
    public partial class ctlReasignacionLotes : UserControl, IFormControl
    {
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Every assignment calls EstadoCambiado, even when the new name equals the current
            // one, so each set raises one state change.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            // The name is assigned before ESTADO.AplicaSeguridad runs, so the state change from
            // the setter fires before security is applied for that menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public ReasignacionLotesViewModel viewModel { get; set; }

        public ctlReasignacionLotes()
        {
            // Builds the controls declared in the XAML, which must exist before anything on this
            // screen uses them.
            InitializeComponent();
            this.viewModel = new ReasignacionLotesViewModel();
        }

        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void IniciaDatos() { }
        public void ControlActivado() { }
        public void OnClose() { }
    }
}
