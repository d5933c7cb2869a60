/*
 * Code-behind for an article statistics view bound to an EstadisticasArticuloViewModel created in
 * the constructor. The same view model is set as the control's DataContext and also directly on
 * the stock grid. Clicking a pie slice toggles its exploded state. Every IFormControl member,
 * AplicaSeguridad included, has an empty body. The article-change handler also does nothing, so
 * this code sends no selection updates to the view model.
 */
using Infragistics.Windows.Reporting;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Aplicacion.ViewModel;

namespace Aplicacion.Views
{
    public partial class ctlEstadisticaArticulo : System.Windows.Controls.UserControl, IFormControl, System.Windows.Markup.IComponentConnector
    {
        #region miembros

        /// <summary>
        /// Setting this property replaces only the field; neither the control's nor the grid's
        /// DataContext is updated.
        /// </summary>
        public Aplicacion.ViewModel.EstadisticasArticuloViewModel viewModel
        {
            get => _viewModel;
            set => _viewModel = value;
        }

        /// <summary>
        /// Plain storage; unlike ctlEstadistica, setting it notifies nothing.
        /// </summary>
        public string MenuName
        {
            get => _menuName;
            set => _menuName = value;
        }

        private Aplicacion.ViewModel.EstadisticasArticuloViewModel _viewModel;
        private string _menuName;

        #endregion

        #region Constructor

        public ctlEstadisticaArticulo()
        {
            InitializeComponent();
            _viewModel = new Aplicacion.ViewModel.EstadisticasArticuloViewModel();
            this.DataContext = _viewModel;
            // The grid is given the view model explicitly as well, so it shares the control's data
            // context.
            xamDataGridEstocsArticulo.DataContext = _viewModel;
        }

        #endregion
        #region eventos

        private void pieChart_SliceClick(object sender, Infragistics.Controls.Charts.SliceClickEventArgs e)
        {
            // Each click flips the clicked slice between exploded and not.
            e.IsExploded = !e.IsExploded;
        }
        #endregion
        #region IFormControl
        /// <summary>
        /// Applies no security and leaves MenuName unchanged.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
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

        #endregion

        /// <summary>
        /// Empty, so a change of article in the selector never reaches the view model.
        /// </summary>
        private void ucArticulo_ArticuloChangued(object sender, EventArgs e)
        {
            
        }
    }
}
