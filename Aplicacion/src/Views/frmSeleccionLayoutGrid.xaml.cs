/*
 * Shows the layouts saved in a grid configuration's XML and lets the user apply one to the grid or
 * delete one. The constructor stores the configuration, the grid and the callback, then fills the
 * list. Applying hands the prepared XML to the callback and leaves the configuration untouched.
 * Deleting rewrites _conf.Xml and saves it, putting the previous XML back if the save fails or
 * throws. The list is rebuilt only after a successful deletion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Aplicacion.Controls;
using BelteFen;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    public partial class frmSeleccionLayoutGrid : Window
    {
        private readonly GridsPanelesDto _conf;
        private readonly DataPresenterBase _grid;
        /// <summary>
        /// Receives the prepared customization XML; this window never applies it to the grid
        /// itself.
        /// </summary>
        private readonly Action<string> _applyXml;

        public frmSeleccionLayoutGrid(GridsPanelesDto conf, DataPresenterBase grid, Action<string> applyXml)
        {
            InitializeComponent();
            _conf = conf;
            _grid = grid;
            _applyXml = applyXml;
            Title = "Layouts de la configuración '" + conf.NombreConfiguracion + "'";
            RefreshList();
        }

        private void RefreshList()
        {
            List<XamDataGridExtension.SavedLayoutInfo> layouts = XamDataGridExtension.DescribeSavedLayouts(_conf.Xml, _grid);
            lstLayouts.ItemsSource = layouts;
            // Preselects the first recommended layout. If none is recommended, nothing is
            // selected, so Aplicar and Eliminar do nothing until the user picks an item.
            lstLayouts.SelectedItem = layouts.FirstOrDefault(l => l.Recommended);
            // Deletion stays disabled unless more than one layout is listed, so this window cannot
            // remove the last layout.
            btnEliminar.IsEnabled = layouts.Count > 1;
        }

        private XamDataGridExtension.SavedLayoutInfo Selected
        {
            get { return lstLayouts.SelectedItem as XamDataGridExtension.SavedLayoutInfo; }
        }

        private void Aplicar()
        {
            XamDataGridExtension.SavedLayoutInfo sel = Selected;
            if (sel == null) return;
            try
            {
                // The XML is built from the stored configuration and the selected index. If
                // building or applying throws, a warning is shown and the status text keeps its
                // old value.
                string xml = XamDataGridExtension.PrepareSavedCustomizationsXml(_conf.Xml, _grid, sel.Index, true);
                _applyXml(xml);
                txtEstado.Text = "Layout " + sel.Index + " aplicado al grid.";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al aplicar el layout:" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void Eliminar()
        {
            XamDataGridExtension.SavedLayoutInfo sel = Selected;
            if (sel == null) return;
            if (MessageBox.Show("¿Eliminar el layout " + sel.Index + " (" + sel.Key + ", " + sel.VisibleCount
                + " columnas visibles) de la configuración '" + _conf.NombreConfiguracion + "'?" + Environment.NewLine
                + "La configuración se guardará sin él.", "Confirmación", MessageBoxButton.YesNo,
                    MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
                return;
            // The previous XML is kept so that _conf matches what is stored when the save returns
            // null or an exception is raised.
            string anterior = _conf.Xml;
            try
            {
                _conf.Xml = XamDataGridExtension.RemoveSavedLayout(_conf.Xml, sel.Index);
                if (OAS.Uow.GridsPaneles.Save(_conf) == null)
                {
                    _conf.Xml = anterior;
                    MessageBox.Show("Error al guardar la configuración.", "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The list is rebuilt from the new XML, so the indices shown match the saved
                // layouts.
                RefreshList();
                txtEstado.Text = "Layout eliminado y configuración guardada.";
            }
            catch (Exception ex)
            {
                _conf.Xml = anterior;
                MessageBox.Show("Error al eliminar el layout:" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void BtnAplicar_Click(object sender, RoutedEventArgs e) { Aplicar(); }
        private void BtnEliminar_Click(object sender, RoutedEventArgs e) { Eliminar(); }
        private void BtnCerrar_Click(object sender, RoutedEventArgs e) { Close(); }

        private void LstLayouts_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double click applies the layout only when an item is selected.
            if (Selected != null) Aplicar();
        }
    }
}
