/*
 * Shows accounting-integration documents in three Infragistics grids (headers, lines and VAT)
 * bound to a view model, and plugs into the host's form framework through IFormControl. When the
 * view model raises ListaDocumentosChangued, the control reapplies each grid's sort, and the
 * export button writes all three grids to one Excel file. The host passes the menu name through
 * AplicaSeguridad and calls ControlActivado when the control is activated; both refresh the shared
 * state flags. The other form commands do nothing in this control.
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
    /// <summary>
    /// Lógica de interacción para ctlIntegracionContableAlralia.xaml
    /// </summary>
    public partial class ctlIntegracionContableAlralia : System.Windows.Controls.UserControl, IFormControl
    {
        /// <summary>
        /// Backing field; assigning it through MenuName also tells ESTADO that the state changed.
        /// </summary>
        private string _menuName;
        public string MenuName
        {
            set { _menuName = value; ESTADO.EstadoCambiado(); }
            get { return _menuName; }
        }

        /// <summary>
        /// State flags used by the host's maintenance commands, all seven created false.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        Aplicacion.ViewModel.CierreDia.IntegracionContableAlraliaViewModel Model = new ViewModel.CierreDia.IntegracionContableAlraliaViewModel();

        public ctlIntegracionContableAlralia()
        {
            InitializeComponent();
            // Bindings declared in the XAML resolve against this view model.
            DataContext = Model;
            Model.ListaDocumentosChangued += Model_ListaDocumentosChangued;
        }

        private void Model_ListaDocumentosChangued(object sender, EventArgs e)
        {
            // Reapplies each grid's current sort so that documents the view model added or changed
            // take their sorted place.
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
            // MenuName is set first, which fires EstadoCambiado before the flags take on the
            // menu's permissions.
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
            // Only records that pass the grid's active filter are changed: with 10 headers and a
            // filter showing 3, just those 3 get IsChecked true. Each DataItem must be a
            // DTO_INT_CAB, or the cast throws.
            foreach (var recordCabecera in DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {
                var dto = (DTO_INT_CAB)recordCabecera.DataItem;
                dto.IsChecked = true;
            }
        }
        private void DataGridCabecera_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Mirror of MarcarFiltrados: clears IsChecked on filtered-in header records only and
            // leaves hidden rows as they were.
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
