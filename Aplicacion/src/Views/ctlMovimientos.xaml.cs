/*
 * Shows CalreNix.Movimiento rows loaded page by page through MovimientoViewModel, which is the
 * control's DataContext. Busqueda copies the search bar's filter into the view model, clears the
 * list, sizes the bar from the filtered count and starts an asynchronous paged load. Each
 * GetWPagCompletedFiltrado event calls SetBBValue with a flag telling whether loading is still
 * running, and SetBBValue then updates progress or finishes the count text, sort and wait
 * indicator. Three columns can only be edited after chkEdicion is checked, and the password check
 * enables that checkbox; each edited cell is saved at once through the view model.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.ViewModel;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlMovimientos.xaml
    /// </summary>
    public partial class ctlMovimientos : UserControl, IFormControl, IMantenimientosPagFiltrado
    {
        private string _menuName;
        private string _Contraseña;
        public string MenuName
        {
            set { _menuName = value; ESTADO.EstadoCambiado(); }
            get { return _menuName; }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public string Contraseña
        {
            get { return _Contraseña; }
            set { _Contraseña = value; }
        }

        /// <summary>
        /// The state is set to CONSULTA in the constructor.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);

        MovimientoViewModel _viewModel;
        public ctlMovimientos()
        {
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);

            _viewModel = new MovimientoViewModel();
            InitializeComponent();
            // XAML bindings resolve against the view model from here on.
            this.DataContext = _viewModel;

            // This subscription is the only way load progress reaches SetBBValue.
            _viewModel.GetWPagCompletedFiltrado += _viewModel_GetWPagCompletedFiltrado;
        }

        private void _viewModel_GetWPagCompletedFiltrado(object sender, EventsArgs.BooleanEventArgs e)
        {
            SetBBValue(e.VariableBooleana);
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
        #region"Generales"
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            // The filter is copied first so that GetNumRegistrosFiltrado counts with the current
            // filter text.
            _viewModel.Filtro = BB.Filtro;
            _viewModel.ColDatos.Clear();

            // The bar's range comes from the filtered count, starting at position 0, before the
            // asynchronous load reports back through the event.
            BB.SetVisibilityBB(_viewModel.GetNumRegistrosFiltrado(), 0);
            _viewModel.GetWPagAsyncFiltrado();
        }

        public void ConfiguraBarraHerramientas()
        {
        }
        #endregion
        #region "Barra Búsqueda"
        public void SetBBValue(bool estaBuscando)
        {
            // Uses the rows in the grid when the event fires. For example, 150 rows loaded while
            // still searching puts the progress at 150; when the load ends the text reads "150
            // registros".
            int nRegistros = xamDataGridMovimientos.Records.Count().ToInt();
            UpdateLayout();

            string n = nRegistros.ToString() + " registros";

            if (estaBuscando)
            {
                BB.PB.Value = nRegistros;
                BB.SetStringEstado(nRegistros);
            }
            else
            {
                BB.SetValueZero(n);
                // Sorting is reapplied only once the whole load has finished, not after each page.
                xamDataGridMovimientos.Records.RefreshSort();

                // The main window's wait indicator is stopped only on the final event.
                OASView.principal.StartStopWait(false);
            }
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }
        #endregion

        private void xamDataGridMovimientos_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            // Assumes the active record is the edited cell's row and a DataRecord holding a
            // CalreNix.Movimiento. Otherwise the casts throw.
            var item = (CalreNix.Movimiento)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGridMovimientos.ActiveRecord).DataItem;

            // The view model saves the item straight away; failures come back through
            // LiteralManager.
            _viewModel.guardarItemEditado(item);

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowMessages();
                // After errors are shown, the cell update event is marked handled.
                e.Handled = true;
            }
        }

        private void chkEdicion_checked(object sender, RoutedEventArgs e)
        {
            PuedeEditar(true);
        }
        private void chkEdicion_unchecked(object sender, RoutedEventArgs e)
        {
            PuedeEditar(false);
        }
        void PuedeEditar(bool puedeEditar)
        {
            // Fields are looked up by name in the first field layout; only these three columns
            // change their editability.
            xamDataGridMovimientos.FieldLayouts[0].Fields["Fecha_hora"].AllowEdit = puedeEditar;
            xamDataGridMovimientos.FieldLayouts[0].Fields["Precio"].AllowEdit = puedeEditar;
            xamDataGridMovimientos.FieldLayouts[0].Fields["Forzar_precio"].AllowEdit = puedeEditar;
        }

        private void btnComprobacionPasswordSeguridad_Click(object sender, RoutedEventArgs e)
        {
            // With no control password configured, the checkbox is enabled whatever is typed;
            // otherwise only an exact match enables it, and a wrong entry disables it again.
            chkEdicion.IsEnabled = !OAS.ParametrosGenerales.Password_control.HasValue() || passwordComprobacion.Password == OAS.ParametrosGenerales.Password_control;
        }
    }
}
