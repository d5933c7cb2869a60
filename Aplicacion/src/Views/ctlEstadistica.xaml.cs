/*
 * Code-behind for a statistics view. It creates an EstadisticasViewModel in the constructor and
 * sets it as the DataContext, so the chart and data bindings read from it. Selections in the
 * person and article selector controls are copied into the view model's codes. The refresh button
 * asks the view model to load data, and this code does no loading itself. The menu name and
 * security go to a FlagEstadoMantenimiento instance. Every IFormControl command handler has an
 * empty body, so save, print, export and similar commands do nothing here.
 */
using Infragistics.Windows.Reporting;
using System;
using Aplicacion.ViewModel;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Views;

namespace Aplicacion.Views
{
    public partial class ctlEstadistica : System.Windows.Controls.UserControl, IFormControl
    {
        /// <summary>
        /// Replacing the view model through this setter changes only the field, so DataContext
        /// still points at the instance created in the constructor.
        /// </summary>
        public Aplicacion.ViewModel.EstadisticasViewModel viewModel
        { get => _viewModel; set => _viewModel = value; }
        
        /// <summary>
        /// Reading returns the view model's code. Writing sets the code on both the UCPersona
        /// selector and the view model, so the two agree.
        /// </summary>
        public string CodigoPersona
        {
            get { return viewModel.CodigoPersona; }
            set 
            { 
                UCPersona.PersonaCodigo = value; 
                viewModel.CodigoPersona = value;
            }
        }

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                // The name is stored before ESTADO is notified, and every assignment calls
                // EstadoCambiado even when the value is the same.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // Setting MenuName first also triggers EstadoCambiado, and then ESTADO applies
            // security for the same menu.
            MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }

        #region declaraciones
        /// <summary>
        /// Built with all seven flags false; it receives the menu-name notifications and security
        /// calls above.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false) ;
        private Aplicacion.ViewModel.EstadisticasViewModel _viewModel;

        private string _menuName;

        #endregion
        #region Constructor
        public ctlEstadistica()
        {
            InitializeComponent();
            _viewModel = new Aplicacion.ViewModel.EstadisticasViewModel();
            // The view model is created after InitializeComponent and then assigned, so the XAML
            // bindings resolve against this single instance.
            this.DataContext = this._viewModel;
        }
        #endregion
        #region eventos

        private void pieChart_SliceClick(object sender, Infragistics.Controls.Charts.SliceClickEventArgs e)
        {
            // Each click toggles the clicked slice between exploded and normal.
            e.IsExploded = !e.IsExploded;
        }
      
        private void UCPersona_PersonaCodigoChangued(object sender, EventArgs e)
        {
            // Keeps the view model's person code in step with the selector whenever the user picks
            // another person.
            viewModel.CodigoPersona = UCPersona.PersonaCodigo;
        }

        private void UCArticulo_ArticuloChangued(object sender, EventArgs e)
        {
            viewModel.CodigoArticulo = UCArticulo.ArticuloCodigo;
        }
     
        private void BtnRefrescar_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Data is requested only when this button is pressed; the handler just forwards to the
            // view model.
            viewModel.LanzarThreadGetDatos();
        }
#endregion
        #region IFormControl Members

        /// <summary>
        /// This and the remaining IFormControl members are empty, so the hosting form can invoke
        /// them without any effect.
        /// </summary>
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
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

        #endregion

    }
}
