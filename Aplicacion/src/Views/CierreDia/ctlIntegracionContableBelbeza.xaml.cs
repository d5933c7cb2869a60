/*
 * A WPF user control binds to IntegracionContableBelbezaViewModel. It re-sorts three Infragistics
 * grids (cabecera, lineas, ivas) whenever the model's document list changes. It exports those
 * grids to a single Excel file, and lets the user check or uncheck every header record that passes
 * the current filter. Security and state changes go through the ESTADO flag object. The same
 * namespace also holds a small company-selector type and static properties for the selected
 * company.
 */
using BelteFen;
using Aplicacion.ViewModel.CierreDia;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views.CierreDia
{
    /// <summary>
    /// Lógica de interacción para ctlIntegracionContableBelbeza.xaml
    /// </summary>
    public partial class ctlIntegracionContableBelbeza : UserControl, IFormControl
    {
        /// <summary>
        /// All seven flags start false. The MenuName setter and ControlActivado both call
        /// EstadoCambiado on this instance.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        /// <summary>
        /// The model is created inline so the constructor can use it as DataContext and subscribe
        /// to its list-changed event.
        /// </summary>
        private IntegracionContableBelbezaViewModel Model = new IntegracionContableBelbezaViewModel();
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Because the setter signals a state change, AplicaSeguridad triggers EstadoCambiado
            // before ESTADO.AplicaSeguridad runs.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public ctlIntegracionContableBelbeza()
        {
            InitializeComponent();
            this.DataContext = this.Model;
            // This subscription is never removed, so the control stays referenced by the model for
            // as long as the model lives.
            this.Model.ListaDocumentosChangued += Model_ListaDocumentosChangued;
        }

        private void Model_ListaDocumentosChangued(object sender, EventArgs e)
        {
            // RefreshSort re-applies each grid's current sort, so records added or replaced in the
            // bound lists appear in sorted order.
            this.DataGridCabecera.Records.RefreshSort();
            this.DataGridLineas.Records.RefreshSort();
            this.DataGridIvas.Records.RefreshSort();
        }





        private void btnExportarGridsExcel_Click(object sender, RoutedEventArgs e)
        {
            List<Infragistics.Windows.DataPresenter.XamDataGrid> grids = new List<Infragistics.Windows.DataPresenter.XamDataGrid>();
            grids.Add(this.DataGridCabecera);
            grids.Add(this.DataGridLineas);
            grids.Add(this.DataGridIvas);
            // The three grids go into one workbook named IntegracionContable.xls, in the order
            // cabecera, lineas, ivas, using the options in OAS.OpcionesExcel.
            ExtensoresUtiles.ExportaExcel(grids, "IntegracionContable.xls", OAS.OpcionesExcel);
        }

        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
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



        private void DataGridCabecera_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Only records that pass the grid's active filter are touched; filtered-out rows keep
            // their check state. The cast throws if a DataItem is not a DTO_INT_CAB.
            foreach (var item in this.DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {
                DTO_INT_CAB _rec = (DTO_INT_CAB)item.DataItem;
                _rec.IsChecked = true;
            }
        }

        private void DataGridCabecera_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (var item in this.DataGridCabecera.RecordManager.GetFilteredInDataRecords())
            {

                DTO_INT_CAB _rec = (DTO_INT_CAB)item.DataItem;

                _rec.IsChecked = false;
            }
        }

        private void RefrescaTotalesMarcados()
        {
            // A null list shows "0". Otherwise, a list of 5 documents with 2 whose IsChecked
            // equals true shows "2".
            this.txtNumMarcadosGrid.Text = (this.Model.ListDocumentosIntegrar == null) ? "0" : this.Model.ListDocumentosIntegrar.Count(x => x.IsChecked == true).ToString();
        }

        private void DataGridCabecera_ComprobarCheck(object sender, System.Windows.RoutedEventArgs e)
        {
        }
    }

    public class SelectorEmpresa
    {
        /// <summary>
        /// Holds one company's name and CIF pair.
        /// </summary>
        public string Razon_social_SII { get; set; }
        public string CIF_SII { get; set; }
    }

    public static class AppState
    {
        /// <summary>
        /// These static properties are shared by all code in the process, with no locking around
        /// reads or writes.
        /// </summary>
        public static string CifEmpresaSeleccionada { get; set; }
        public static string NombreEmpresaSeleccionada { get; set; }
        public static string NumCertAEAT { get; set; }
    }
}
