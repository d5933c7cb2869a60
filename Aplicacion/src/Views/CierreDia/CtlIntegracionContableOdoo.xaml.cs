/*
 * Shows accounting-integration documents in three Infragistics grids (headers, lines and VAT)
 * bound to a view model, and plugs into the host's form framework through IFormControl. The first
 * time the control is loaded, it asks the view model to load the Odoo companies. After that,
 * ListaDocumentosChangued from the view model makes the control reapply each grid's sort, and the
 * export button writes all three grids to one Excel file. AplicaSeguridad and ControlActivado
 * refresh the shared state flags, and the other form commands do nothing here.
 */
using BelteFen;
using GlobalesClientes;
using Infragistics.Windows.Controls;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Views.CierreDia
{
    public partial class ctlIntegracionContableOdoo : System.Windows.Controls.UserControl, IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            // Each assignment also notifies ESTADO. The field initializer has already created
            // ESTADO before any call can reach this setter.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
            get { return _menuName; }
        }

        /// <summary>
        /// State flags for the host's maintenance commands, all seven created false.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        Aplicacion.ViewModel.CierreDia.IntegracionContableOdooViewModel Model = new ViewModel.CierreDia.IntegracionContableOdooViewModel();
        /// <summary>
        /// Guards the Loaded handler. WPF raises Loaded again whenever the control re-enters the
        /// visual tree, and without this flag the companies would be reloaded on every reattach.
        /// </summary>
        private bool _empresasCargadasInicial = false;

        public ctlIntegracionContableOdoo()
        {
            InitializeComponent();
            DataContext = Model;
            Model.ListaDocumentosChangued += Model_ListaDocumentosChangued;
            Loaded += (s, e) =>
            {
                if (_empresasCargadasInicial) return;
                _empresasCargadasInicial = true;
                // Companies load when the control is first shown rather than in the constructor.
                Model.CargarEmpresasOdoo();
            };
        }

        private void Model_ListaDocumentosChangued(object sender, EventArgs e)
        {
            // Reapplies the current sort in each grid so that rows changed by the view model fall
            // into order.
            DataGridCabecera.Records.RefreshSort();
            DataGridLineas.Records.RefreshSort();
            DataGridIvas.Records.RefreshSort();
        }

        private void btnExportarGridsExcel_Click(object sender, RoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(new List<Infragistics.Windows.DataPresenter.XamDataGrid>() { DataGridCabecera, DataGridLineas, DataGridIvas }, "IntegracionContable.xls", OAS.OpcionesExcel);
        }


        #region IFormControl Members

        public void AplicaSeguridad(string menuName)
        {
            // Setting MenuName fires EstadoCambiado before ESTADO applies the menu's permissions.
            MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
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
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
        }
        #endregion

        private void DataGridCabecera_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Only header records that pass the active filter get IsChecked true; hidden rows keep
            // their value. Each DataItem must be a DTO_INT_CAB, or the cast throws.
            foreach (var recordCabecera in DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {
                var dto = (DTO_INT_CAB)recordCabecera.DataItem;
                dto.IsChecked = true;
            }
        }
        private void DataGridCabecera_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Clears IsChecked on the same filtered-in header records that MarcarFiltrados checks.
            foreach (var recordCabecera in DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {
                var dto = (DTO_INT_CAB)recordCabecera.DataItem;
                dto.IsChecked = false;
            }
        }

        private void DataGridCabecera_ComprobarCheck(object sender, RoutedEventArgs e)
        {
        }
    }
}
