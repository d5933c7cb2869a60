/*
 * Code-behind for a view whose data context is a GenerarDocumentoSeresViewModel, shown in three
 * Infragistics grids named DataGridCabecera, DataGridLineas and DataGridIvas. When the model
 * raises ListaDocumentosChangued, all three grids re-apply their sort. Header grid handlers mark
 * or unmark the records that pass the current filter and then recount marked documents into
 * txtNumMarcadosGrid. The ESTADO flag object is shared by the MenuName setter, AplicaSeguridad and
 * ControlActivado, each of which notifies it of a state change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.ViewModel;
using BelteFen;
using GlobalesClientes;
using Aplicacion.Controls;


namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlGenerarDocumentosSeres.xaml
    /// </summary>
    public partial class ctlGenerarDocumentosSeres : UserControl, IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // Every assignment notifies ESTADO, even when the value is unchanged.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Built with seven false flags.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        GenerarDocumentoSeresViewModel Model = new GenerarDocumentoSeresViewModel();

        public ctlGenerarDocumentosSeres()
        {
            InitializeComponent();
            this.DataContext = Model;
            Model.ListaDocumentosChangued += Model_ListaDocumentosChangued;
        }

        private void Model_ListaDocumentosChangued(object sender, EventArgs e)
        {
            // RefreshSort re-applies each grid's current sort to its records after the model's
            // list changes, so new or altered rows land in sorted position.
            DataGridCabecera.Records.RefreshSort();
            DataGridLineas.Records.RefreshSort();
            DataGridIvas.Records.RefreshSort();
        }

        private void btnExportarGridsExcel_Click(object sender, RoutedEventArgs e)
        {
            // All three grids go into a single export named IntegracionContable.xls, using the
            // shared options in OAS.OpcionesExcel.
            ExtensoresUtiles.ExportaExcel(new List<Infragistics.Windows.DataPresenter.XamDataGrid>() { DataGridCabecera, DataGridLineas, DataGridIvas } , "IntegracionContable.xls", OAS.OpcionesExcel);
        }

        public void AplicaSeguridad(string menuName)
        {
            // Setting MenuName already calls EstadoCambiado, so that notification happens before
            // ESTADO.AplicaSeguridad runs with the same menu name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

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
            // Signals a state change each time the control is activated.
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
        }

        private void DataGridCabecera_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Only records passing the current filter are changed; each DataItem is cast to
            // DTO_SERES_DOC, so any other item type throws InvalidCastException.
            foreach (Infragistics.Windows.DataPresenter.DataRecord record in DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {
                ((DTO_SERES_DOC)record.DataItem).IsChecked = true;
            }
            RefrescaTotalesMarcados();
        }

        private void DataGridCabecera_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (Infragistics.Windows.DataPresenter.DataRecord record in DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {
                ((DTO_SERES_DOC)record.DataItem).IsChecked = false;
            }
            RefrescaTotalesMarcados();
        }

        private void RefrescaTotalesMarcados()
        {
            // Counts across the model's whole list, not only filtered rows: 3 marked visible rows
            // plus 2 marked rows hidden by the filter show 5; a null list shows 0.
            txtNumMarcadosGrid.Text = Model.ListDocumentosGenerarYEnviar == null ? "0" : Model.ListDocumentosGenerarYEnviar.Count(x => x.IsChecked).ToString();
        }

        private void DataGridCabecera_ComprobarCheck(object sender, RoutedEventArgs e)
        {
            
        }

        private void cboEmpresa_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // ItemsSource is reassigned on every keyboard focus, so the combo shows whatever
            // OAS.colEmpresas holds at that moment.
            cboEmpresa.ItemsSource = OAS.colEmpresas;
        }

       
    }
}
