/*
 * WPF user control that implements IFormControl: it keeps a menu name, forwards that name to a
 * FlagEstadoMantenimiento instance, and calls OAS.BotonesBarraPrincipal with every flag false
 * whenever it is activated.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    public partial class ctlDocumentos : UserControl, IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            get => _menuName;
            // Every assignment, even of the same value, tells ESTADO that its state changed.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        /// <summary>
        /// The name goes through the property first, so ESTADO receives EstadoCambiado before
        /// AplicaSeguridad with the same name.
        /// </summary>
        public void AplicaSeguridad(string menuName) { MenuName = menuName; ESTADO.AplicaSeguridad(menuName); }

        /// <summary>
        /// Field initializers run before the constructor body, so ESTADO already exists when
        /// MenuName is first assigned.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlDocumentos()
        {
            InitializeComponent();
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }
        public void Enfoca() { }
        public void IniciaDatos() { }
        public void ControlActivado()
        {
            // Each activation passes six false flags and a null to the main button bar.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false, null);
        }
        public void OnClose() { }
    }
}
