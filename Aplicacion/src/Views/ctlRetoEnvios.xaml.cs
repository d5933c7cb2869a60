/*
 * Code-behind for a WPF user control that binds its view to a RetoEnviosViewModel and forwards
 * grid interactions into it. The constructor makes the model the DataContext and gives it a
 * delegate, so the model reads the codes selected in cboCatFitosanitario whenever it needs them.
 * Activating a record in either grid copies that row's item into the model. The mark and unmark
 * handlers set IsSelected on the filtered-in transaction rows and then ask the model to recount.
 * Security state is kept in ESTADO, which is notified when the menu name changes or the control is
 * activated.
 */
using Aplicacion.Reto;
using Aplicacion.Controls;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views
{
    public partial class ctlRetoEnvios : UserControl, IFormControl
    {
        string _menuName;
        /// <summary>
        /// The setter notifies ESTADO on every assignment, even when the value is unchanged.
        /// </summary>
        public string MenuName { get => _menuName; set { _menuName = value; ESTADO.EstadoCambiado(); } }
        /// <summary>
        /// Starts with all seven flags false; AplicaSeguridad and EstadoCambiado update it later.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        RetoEnviosViewModel Model = new RetoEnviosViewModel();
        public ctlRetoEnvios()
        {
            InitializeComponent();
            this.DataContext = Model;
            // The lambda runs each time the model calls it, so it reflects the current selection.
            // OfType skips any selected item that is not a Cat_fitosanitariosDto, and an empty
            // selection yields an empty list.
            Model.FitoCategoriasProvider = () => cboCatFitosanitario.SelectedItems.OfType<BelteFen.Cat_fitosanitariosDto>().Select(x => x.Codigo).ToList();
        }

        public void AplicaSeguridad(string menuName)
        {
            // Assigning MenuName first calls EstadoCambiado, and only then does AplicaSeguridad
            // run with the same name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void IniciaDatos()
        {
        }

        public void ControlActivado()
        {
            // Re-notifies ESTADO each time this control becomes the active one.
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
        }

        private void DataGridTransacciones_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Returns early if the event fires before the named grid exists.
            if (DataGridTransacciones == null) return;
            // Only records that pass the grid's current filter are visited. For example, with 10
            // rows and a filter showing 3, only those 3 are marked and the hidden 7 keep their
            // state.
            foreach (var fila in DataGridTransacciones.RecordManager.GetFilteredInDataRecords())
            {
                if (fila.DataItem is RetoTransaccionItem item)
                {
                    item.IsSelected = true;
                }
            }
            // Recounts once after the whole batch instead of once per row.
            Model.RefrescarTotalMarcados();
        }

        private void DataGridTransacciones_DesmarcarFiltrados(object sender, RoutedEventArgs e)
        {
            // Same guard and filtered-in scope as the marking handler, but clearing the flag.
            if (DataGridTransacciones == null) return;
            foreach (var fila in DataGridTransacciones.RecordManager.GetFilteredInDataRecords())
            {
                if (fila.DataItem is RetoTransaccionItem item)
                {
                    item.IsSelected = false;
                }
            }
            Model.RefrescarTotalMarcados();
        }

        private void DataGridTransacciones_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // A record that is not a DataRecord holding a RetoTransaccionItem leaves the current
            // selection unchanged.
            if (e.Record is Infragistics.Windows.DataPresenter.DataRecord row && row.DataItem is RetoTransaccionItem item)
            {
                Model.TransaccionSeleccionada = item;
            }
        }

        private void DataGridRegistro_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Same pattern as the transaction grid, for RetoRegistroItem rows.
            if (e.Record is Infragistics.Windows.DataPresenter.DataRecord row && row.DataItem is RetoRegistroItem item)
            {
                Model.RegistroSeleccionado = item;
            }
        }
    }
}
