/*
 * Lets the user list invoice lines that require a serial number within a date range and edit each
 * line's Num_serie directly in a grid, saving one cell at a time. The search handler fills the
 * bound collection and records each line's loaded value in _originales. When a Num_serie cell
 * leaves edit mode, its trimmed value is compared with that record. If it differs, the single line
 * is saved. A successful save updates the record and flashes the cell green; a failed save
 * restores the recorded value and rebinds the grid. The _guardandoCelda flag stays set while a
 * save runs, so edit events raised during it are ignored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using BelteFen;

namespace Aplicacion.Views
{
    public partial class ctlEntrarNumeroSerieFacturas : UserControl, IFormControl
    {
        /// <summary>
        /// The grid is bound to this same instance for the control's whole life; searches clear and
        /// refill it rather than replacing it, so the binding stays valid.
        /// </summary>
        private readonly ObservableCollection<FacturaNumSerieDto> _lineas = new ObservableCollection<FacturaNumSerieDto>();

        // Valor de Num_serie tal como se leyó/guardó por última vez en cada línea
        private readonly Dictionary<Guid, string> _originales = new Dictionary<Guid, string>();

        // Evita bucles de re-entrada al guardar desde EditModeEnded
        private bool _guardandoCelda;

        public ctlEntrarNumeroSerieFacturas()
        {
            InitializeComponent();

            // The default range runs from January 1 of the current year up to today.
            dteDesde.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dteHasta.Value = DateTime.Today;

            grid.DataSource = _lineas;
        }

        public string MenuName { get; set; }

        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            // Solo consulta/edición: los comandos estándar (nuevo/editar/borrar...) permanecen inactivos.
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

        public void IniciaDatos() { }
        public void ControlActivado() { }
        public void OnClose() { }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // The as-cast yields null when an editor is empty or holds no DateTime, and that
                // null is passed on to the query unchanged.
                DateTime? desde = dteDesde.Value as DateTime?;
                DateTime? hasta = dteHasta.Value as DateTime?;
                bool mostrarEntrados = chkMostrarEntrados.IsChecked.GetValueOrDefault();

                List<FacturaNumSerieDto> lineas =
                    OAS.Uow.FacturasVenta.GetLineasNumSerieRequerido(desde, hasta, mostrarEntrados);

                // Clearing happens only after the query returns, so if the query throws, the
                // previous results and their recorded values stay on screen.
                _lineas.Clear();
                _originales.Clear();
                foreach (FacturaNumSerieDto dto in lineas)
                {
                    _lineas.Add(dto);
                    // Keyed by Id; if two lines share an Id, the later line's value overwrites the
                    // earlier one.
                    _originales[dto.Id] = dto.Num_serie;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al buscar las facturas: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Guardado por celda al salir del modo edición de Num_serie, solo si el valor ha cambiado.
        /// </summary>
        private void grid_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // True only while GuardarLinea is running, so edit events raised during a save do not
            // trigger a second save.
            if (_guardandoCelda)
                return;

            Cell cell = e.Cell;
            if (cell?.Field == null || cell.Field.Name != "Num_serie")
                return;

            var dto = cell.Record?.DataItem as FacturaNumSerieDto;
            if (dto == null)
                return;

            // A line whose Id is not in the dictionary is treated as originally empty.
            string original = _originales.TryGetValue(dto.Id, out string o) ? o : null;
            // Null, blank and surrounding spaces are normalized before comparing: an original
            // "ABC" edited to " ABC " compares equal and is not saved, and blank against null is
            // also no change.
            string actual = string.IsNullOrWhiteSpace(dto.Num_serie) ? null : dto.Num_serie.Trim();
            string previo = string.IsNullOrWhiteSpace(original) ? null : original.Trim();

            if (actual == previo)
                return;

            // The flash is shown only on success; on failure GuardarLinea has already reverted the
            // line and shown an error.
            if (GuardarLinea(dto))
            {
                FlashCeldaGuardada(cell);
            }
        }

        private bool GuardarLinea(FacturaNumSerieDto dto)
        {
            try
            {
                _guardandoCelda = true;
                Mouse.OverrideCursor = Cursors.Wait;

                // The save call takes a list, so the single line is wrapped in a one-element list.
                bool ok = OAS.Uow.FacturasVenta.GuardarNumSeries(new List<FacturaNumSerieDto> { dto });
                if (ok)
                {
                    // Nuevo valor comprometido: la próxima confirmación solo se guarda si cambia de verdad.
                    _originales[dto.Id] = dto.Num_serie;
                    return true;
                }

                // Fallo al guardar: no silencioso; deshacer el cambio.
                RevertirLinea(dto);
                MessageBox.Show("No se ha podido guardar el número de serie.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            catch (Exception ex)
            {
                // An exception follows the same path as a false result: the value is restored
                // first, then the message is shown.
                RevertirLinea(dto);
                MessageBox.Show("Error al guardar: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                // Cleared in finally, so a thrown exception cannot leave the flag set and block
                // every later save.
                _guardandoCelda = false;
            }
        }

        /// <summary>Flash verde de 1,2 s en la celda guardada y despejado automático (sin temporizadores).</summary>
        private void FlashCeldaGuardada(Cell cell)
        {
            CellValuePresenter cvp = CellValuePresenter.FromCell(cell);
            // With no presenter for the cell, the value is saved but no flash is shown.
            if (cvp == null)
                return;

            var brocha = new SolidColorBrush(Color.FromArgb(255, 79, 201, 145)); // #4FC991
            cvp.Background = brocha; // al terminar, ClearValue devuelve la celda a su estilo enlazado (alterno/seleccionado…)

            // Only the alpha channel changes, from 255 to 0 over 1.2 s, so the same green fades to
            // transparent. FillBehavior.Stop releases the animated colour when it ends.
            var fade = new ColorAnimation
            {
                From = Color.FromArgb(255, 79, 201, 145),
                To = Color.FromArgb(0, 79, 201, 145),
                Duration = new Duration(TimeSpan.FromSeconds(1.2)),
                FillBehavior = FillBehavior.Stop
            };
            fade.Completed += (s, e) => cvp.ClearValue(Control.BackgroundProperty);
            // The animation runs on the brush itself, which is the presenter's local Background
            // until Completed clears it.
            brocha.BeginAnimation(SolidColorBrush.ColorProperty, fade);
        }

        private void RevertirLinea(FacturaNumSerieDto dto)
        {
            // Restores the last value recorded by the search or by a successful save, or null if
            // the Id has none.
            dto.Num_serie = _originales.TryGetValue(dto.Id, out string o) ? o : null;

            // The rebind is queued on the dispatcher, so it runs after the current edit handler
            // returns. Resetting DataSource makes the grid re-read every row and show the restored
            // value.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                grid.DataSource = null;
                grid.DataSource = _lineas;
            }));
        }
    }
}
