/*
 * Binds an IntegracionContableA3ViewModel and shows its data in three XamDataGrids:
 * DataGridCabecera, DataGridLineas and DataGridIvas. When the model raises
 * ListaDocumentosChangued, each grid's sort is reapplied. The user can export all three grids to
 * one Excel file and pick the folder stored in the model's RutaFicheroA3. In the header grid, the
 * user can also check or uncheck every record that passes the current filter. IFormControl
 * security and activation calls go to a FlagEstadoMantenimiento instance, and the maintenance
 * handlers have empty bodies.
 */
using Aplicacion.ViewModel.CierreDia;
using Aplicacion.Interfaces;
using BelteFen;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;



namespace Aplicacion.Views.CierreDia
{
	/// <summary>
	/// Lógica de interacción para ctlIntegracionContableA3.xaml
	/// </summary>
	public partial class ctlIntegracionContableA3 : UserControl, IFormControl
	{
        private string _menuName;
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        private IntegracionContableA3ViewModel Model = new IntegracionContableA3ViewModel();
       
		public ctlIntegracionContableA3()
		{
			this.InitializeComponent();
            this.DataContext = Model;
            // Subscribed once in the constructor, so the refresh runs for every list change the
            // model reports during the control's life.
            this.Model.ListaDocumentosChangued += Model_ListaDocumentosChangued;  
		}

        /// <summary>
        /// RefreshSort re-sorts the records already in each grid by its current sort settings, so
        /// rows that changed after the model updated its lists take their sorted position.
        /// </summary>
        private void Model_ListaDocumentosChangued(object sender, EventArgs e)
        {
            DataGridCabecera.Records.RefreshSort();
            DataGridLineas.Records.RefreshSort();
            DataGridIvas.Records.RefreshSort();
        }

        private void btnExportarGridsExcel_Click(object sender, RoutedEventArgs e)
        {
            // The grids go to ExportaExcel in this order (header, lines, Ivas) with a fixed file
            // name and the shared OAS.OpcionesExcel settings.
            ExtensoresUtiles.ExportaExcel(new System.Collections.Generic.List<XamDataGrid>() { DataGridCabecera, DataGridLineas, DataGridIvas },"IntegracionContable.xls", OAS.OpcionesExcel);
        }

        #region Mantenimiento y Edicion
        /// <summary>
        /// Setting MenuName fires EstadoCambiado before ESTADO.AplicaSeguridad runs with the same
        /// name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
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
        #endregion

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

        private void btnCarpetaA3_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            // Directory.Exists is false for a null, empty or missing path, so in those cases the
            // dialog opens at its default folder.
            if (System.IO.Directory.Exists(this.Model.RutaFicheroA3))
                folderBrowserDialog1.SelectedPath = this.Model.RutaFicheroA3;

            // Only OK writes the path back to the model; Cancel leaves RutaFicheroA3 unchanged.
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.Model.RutaFicheroA3 = folderBrowserDialog1.SelectedPath;
            }
        }


        /// <summary>
        /// Only records that pass the current filter are touched. With 10 rows and a filter showing
        /// 3, only those 3 become checked and the 7 hidden rows keep their state. Each DataItem
        /// must be a DTO_INT_CAB, or the cast throws.
        /// </summary>
        private void DataGridCabecera_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (Infragistics.Windows.DataPresenter.DataRecord recordDatos in this.DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {
                var dto = (DTO_INT_CAB)recordDatos.DataItem;
                dto.IsChecked = true;
            }
        }

        /// <summary>
        /// Mirror of the handler above: it clears IsChecked on the filtered-in header records only.
        /// </summary>
        private void DataGridCabecera_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (Infragistics.Windows.DataPresenter.DataRecord recordDatos in this.DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {
                var dto = (DTO_INT_CAB)recordDatos.DataItem;
                dto.IsChecked = false;
            }
        }

    }
}
