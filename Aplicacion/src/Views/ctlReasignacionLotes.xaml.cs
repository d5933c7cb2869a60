/*
 * A screen for reassigning lots, split between this WPF control and a ReasignacionLotesViewModel
 * it creates itself. IniciaDatos binds the centre and warehouse combo boxes to OAS collections and
 * the two grids to the view model's collections. Each of the three buttons first copies the
 * on-screen filters into the view model through LeeFiltros, then switches to its result tab. The
 * buttons then load pending items, run the reassignment on a background task, or load the history.
 * Most IFormControl command handlers here do nothing.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.ViewModel;
using Aplicacion.Controls;

namespace Aplicacion.Views
{
    public partial class ctlReasignacionLotes : UserControl, IFormControl
    {
        /// <summary>
        /// Shared by the MenuName setter and AplicaSeguridad, so both report to the same state
        /// object.
        /// </summary>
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

        /// <summary>
        /// IniciaDatos binds the grids to this instance's collections, so a view model assigned
        /// after that call is not what the grids show.
        /// </summary>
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
        /// <summary>
        /// Uses viewModel, so it depends on the constructor having created it first.
        /// </summary>
        public void IniciaDatos()
        {
            cboCentro.ItemsSource = OAS.colCentros;
            cboAlmacen.ItemsSource = OAS.colAlmacenes;
            grdPendientes.DataSource = viewModel.ColPendientes;
            grdHistorial.DataSource = viewModel.ColHistorial;
        }
        public void ControlActivado() { }
        public void OnClose() { }

        /// <summary>Pasa los filtros de la pantalla al view model.</summary>
        private void LeeFiltros()
        {
            // The as cast and ?. leave the filter null, rather than throwing, when nothing is
            // selected or the item is of another type; the same holds for Almacen.
            viewModel.Centro = (cboCentro.SelectedItem as BelteFen.CentrosDto)?.Codigo;
            viewModel.Almacen = (cboAlmacen.SelectedItem as BelteFen.AlmacenesDto)?.Codigo;
            viewModel.Lote = txtLote.Text;
            viewModel.Desde = dteFechaDesde.Fecha;
            viewModel.Hasta = dteFechaHasta.Fecha;
            viewModel.Articulo = UCArtPrincipalProdAceite.ArticuloCodigo;
        }

        private void btnPendientes_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            LeeFiltros();
            tabResultados.SelectedItem = tabPendientes;
            // CargarPendientes reports success as a bool: true shows TextoPendientes and false
            // shows Error, both in the same text box.
            txtResumen.Text = viewModel.CargarPendientes() ? viewModel.TextoPendientes : viewModel.Error;
        }

        /// <summary>
        /// La reasignación puede durar minutos en el servidor: corre fuera del hilo de la pantalla.
        /// </summary>
        private async void btnImportarAlbaranes_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            LeeFiltros();
            tabResultados.SelectedItem = tabResultado;
            // Stays disabled until the run ends, so a second reassignment cannot be launched over
            // a running one.
            btnImportarAlbaranes.IsEnabled = false;
            PB.IsIndeterminate = true;
            PBText.Content = "Reasignando lotes...";
            // Cleared before the run so the lists show only this run's lines.
            LVEstado.Items.Clear();
            LVErrores.Items.Clear();
            // Task.Run runs Lanzar on a pool thread while the filters were already read on the UI
            // thread. The await resumes on the UI thread, which lets the lines below touch
            // controls.
            bool correcto = await System.Threading.Tasks.Task.Run(() => viewModel.Lanzar());
            PB.IsIndeterminate = false;
            PBText.Content = correcto ? "Reasignación terminada" : "Reasignación no realizada";
            // Estado and Errores are read only after Lanzar has returned.
            foreach (string linea in viewModel.Estado) LVEstado.Items.Add(linea);
            foreach (string linea in viewModel.Errores) LVErrores.Items.Add(linea);
            btnImportarAlbaranes.IsEnabled = true;
        }

        private void btnHistorial_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            LeeFiltros();
            tabResultados.SelectedItem = tabHistorial;
            // On success nothing is shown here; the rows appear through grdHistorial, bound to
            // viewModel.ColHistorial in IniciaDatos.
            if (!viewModel.CargarHistorial())
                System.Windows.MessageBox.Show(viewModel.Error, "Atención", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
        }
    }
}
