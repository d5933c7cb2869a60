/*
 * Saves, loads, deletes and restores named layouts for the data grids on the active screen, from a
 * ribbon group. RefrescaGridsPantalla walks the screen's logical tree into _gridsPantalla and
 * fills cboConfGridPanel with the grids' names in the same order, so the combo's selected index
 * picks the grid through GridConfElegido. RefrescaConfiguracionesGrid filters the shared
 * OAS.colGridsPaneles cache down to the chosen grid's configurations. Saving and deleting write
 * through OAS.Uow.GridsPaneles and then reload that cache, while loading and restoring change only
 * the grid. Each button handler asks the user to confirm first and shows any exception in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Controls;
using BelteFen;
using Globales;

namespace Aplicacion
{
    /// <summary>
    /// El grupo «Configuración de grids» de la cinta: las configuraciones guardadas de las rejillas de la pantalla
    /// activa (elegir la rejilla, guardar, cargar, borrar y restaurar su diseño original), como las de la barra de
    /// cada rejilla (UCBarraDataGrid).
    /// </summary>
    public partial class frmPrincipal
    {
        #region Configuración de las rejillas de la pantalla activa

        /// <summary>Las rejillas de la pantalla activa, en el orden de cboConfGridPanel.</summary>
        private List<XamDataGridExtension> _gridsPantalla = new List<XamDataGridExtension>();

        /// <summary>La rejilla elegida en cboConfGridPanel, o null.</summary>
        private XamDataGridExtension GridConfElegido
        {
            get
            {
                // SelectedIndex is -1 when the combo is empty or nothing is chosen, and the range
                // check also covers an index left over from an older list; both cases give null.
                int i = cboConfGridPanel.SelectedIndex;
                return i >= 0 && i < _gridsPantalla.Count ? _gridsPantalla[i] : null;
            }
        }

        /// <summary>Llena cboConfGridPanel con las rejillas de la pantalla (también las de pestañas no visibles).</summary>
        private void RefrescaGridsPantalla(UserControl pantalla)
        {
            // A fresh list replaces the grids of the previously active screen, so a null screen
            // leaves the combo empty.
            _gridsPantalla = new List<XamDataGridExtension>();
            if (pantalla != null)
                BuscaGrids(pantalla, _gridsPantalla);

            // The names are projected in the same order as _gridsPantalla, so combo item i always
            // describes _gridsPantalla[i].
            cboConfGridPanel.ItemsSource = _gridsPantalla.Select(g => g.ObtenerNombreEfectivo()).ToList();
            // Selects the first grid, or none when the screen has no grids, and then lists that
            // grid's configurations straight away.
            cboConfGridPanel.SelectedIndex = _gridsPantalla.Count > 0 ? 0 : -1;
            RefrescaConfiguracionesGrid(false);
        }

        /// <summary>
        /// Depth-first over the logical tree, which also reaches tab content that is not currently
        /// shown. The search stops at a grid, so a grid nested inside another grid is not
        /// collected, and Contains keeps a grid from being added twice.
        /// </summary>
        private static void BuscaGrids(DependencyObject elemento, List<XamDataGridExtension> grids)
        {
            if (elemento is XamDataGridExtension grid)
            {
                if (!grids.Contains(grid))
                    grids.Add(grid);
                return;
            }
            // OfType skips logical children that are not DependencyObjects, such as plain string
            // content.
            foreach (var hijo in LogicalTreeHelper.GetChildren(elemento).OfType<DependencyObject>())
                BuscaGrids(hijo, grids);
        }

        /// <summary>Las configuraciones guardadas de la rejilla elegida, propias y comunes.</summary>
        private void RefrescaConfiguracionesGrid(bool recargar)
        {
            // The combo is editable so that a new name can be typed; the save button reads its
            // Text rather than its selected item.
            cboConfGridPanelNombres.IsEditable = true;
            cboConfGridPanelNombres.DisplayMemberPath = nameof(GridsPanelesDto.NombreConfiguracion);
            var grid = GridConfElegido;
            if (grid == null)
            {
                cboConfGridPanelNombres.ItemsSource = null;
                return;
            }

            // The cache is loaded on first use when it is empty, or forced after a save or delete
            // so the list matches what is stored.
            if (recargar || !OAS.colGridsPaneles.Any())
                OAS.CargaColGridsPaneles();

            string nombre = grid.ObtenerNombreEfectivo();
            string heredado = grid.NombreHeredado;
            // Only entries with TipoControl 0 or null are shown, since GetValueOrDefault maps null
            // to 0. For a grid named "A" that inherits "B", entries for either "A" or "B" appear;
            // with no inherited name only "A" matches.
            cboConfGridPanelNombres.ItemsSource = OAS.colGridsPaneles
                .Where(x => x.TipoControl.GetValueOrDefault() == 0
                    && (x.NombreControl == nombre || (heredado.HasValue() && x.NombreControl == heredado)))
                .ToList();
        }

        private void cboConfGridPanel_ValueChangued(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            try
            {
                // A failed read is reported only in the status bar, so changing the grid never
                // interrupts the user.
                RefrescaConfiguracionesGrid(false);
            }
            catch (Exception ex)
            {
                SetEstado("No se han podido leer las configuraciones del grid: " + ex.Message);
            }
        }

        private void btnGuardarConfGrid_Click(object sender, RoutedEventArgs e)
        {
            var grid = GridConfElegido;
            // Typing a name that is not in the list creates a new configuration, and typing an
            // existing name overwrites that one.
            string confName = cboConfGridPanelNombres.Text;
            if (grid == null)
            {
                SetEstado("La pantalla activa no tiene ningún grid cuya configuración se pueda guardar.");
                return;
            }
            if (!confName.HasValue())
            {
                MessageBox.Show("Debe indicar un nombre para la configuración a guardar.", "Atención", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            string nombreControl = grid.ObtenerNombreEfectivo();
            if (MessageBox.Show("¿Está seguro de guardar la configuración '" + confName + "' de " + nombreControl + "?",
                "Confirmación guardado", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No) != MessageBoxResult.Yes)
                return;

            try
            {
                var savedXml = grid.SaveCustomizations(false);
                // When preparation returns null, the unprepared XML from SaveCustomizations is
                // stored instead.
                savedXml = XamDataGridExtension.PrepareSavedCustomizationsXml(savedXml, grid) ?? savedXml;

                // Con el mismo nombre de grid y de configuración se sobrescribe la que ya existe.
                GridsPanelesDto gp = OAS.colGridsPaneles.FirstOrDefault(x => x.NombreControl == nombreControl && x.NombreConfiguracion == confName)
                    ?? new GridsPanelesDto();
                // An existing entry is matched only on the effective grid name, so a configuration
                // listed under the inherited name is saved as a new record under the effective
                // name.
                gp.Aplicacion = "Solrelor";
                gp.NombreControl = nombreControl;
                gp.NombreConfiguracion = confName;
                gp.TipoControl = 0;
                gp.Xml = savedXml;
                gp.XmlConf = grid.GenerateXmlConf().OuterXml;
                gp.Id_usuario = OAS.Usuari.Id_usuario;
                // The Global flag is taken from the checkbox on every save, so overwriting an
                // entry also replaces its earlier value.
                gp.Global = chkConfGridPanelGlobal.IsChecked == true;

                // A null result counts as a failed save and nothing is reloaded; on success the
                // assigned Id is copied back to gp.
                var res = OAS.Uow.GridsPaneles.Save(gp);
                if (res == null)
                {
                    MessageBox.Show("Error al guardar la configuración.", "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                gp.Id = res.Id;
                // Reloads the cache so a new entry shows up in the name list.
                RefrescaConfiguracionesGrid(true);
                SetEstado("Configuración '" + confName + "' guardada.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al intentar guardar la configuración del grid:" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void btnCargarConfGrid_Click(object sender, RoutedEventArgs e)
        {
            var grid = GridConfElegido;
            // Loading needs an item picked from the list; typed text that matches no configuration
            // does nothing.
            if (grid == null || !(cboConfGridPanelNombres.SelectedItem is GridsPanelesDto conf))
                return;

            if (MessageBox.Show("¿Cargar la configuración '" + conf.NombreConfiguracion + "' ?", "Atención",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.OK) != MessageBoxResult.Yes)
                return;

            try
            {
                // Si la configuración guarda varias hojas, se elige cuál se aplica.
                if (XamDataGridExtension.DescribeSavedLayouts(conf.Xml, grid).Count > 1)
                {
                    new Views.frmSeleccionLayoutGrid(conf, grid, xml => grid.AplicaConfiguracionGuardada(conf, xml)) { Owner = this }.ShowDialog();
                    return;
                }

                // A null result means the saved columns do not fit this grid, and the grid is left
                // unchanged.
                var savedXml = XamDataGridExtension.PrepareSavedCustomizationsXml(conf.Xml, grid);
                if (savedXml == null)
                {
                    MessageBox.Show("La configuración '" + conf.NombreConfiguracion + "' no corresponde a este grid: sus columnas no coinciden con las del grid actual. No se ha cargado.",
                        "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                grid.AplicaConfiguracionGuardada(conf, savedXml);
                SetEstado("Configuración '" + conf.NombreConfiguracion + "' cargada.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al intentar recuperar la configuración del grid:" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void btnBorrarConfGrid_Click(object sender, RoutedEventArgs e)
        {
            // Deletion uses the stored Id of the selected entry, so the item must come from the
            // list and not from typed text.
            if (GridConfElegido == null || !(cboConfGridPanelNombres.SelectedItem is GridsPanelesDto conf))
                return;

            if (MessageBox.Show("¿Está seguro de borrar la configuración \"" + conf.NombreConfiguracion + "\" de " + conf.NombreControl + "?",
                "Confirmación borrado", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;

            try
            {
                if (!OAS.Uow.GridsPaneles.Delete(conf.Id))
                {
                    MessageBox.Show("Error al borrar la configuración.");
                    return;
                }
                // Reloads the cache and the list so the deleted entry disappears.
                RefrescaConfiguracionesGrid(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al intentar borrar la configuración del grid:" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void btnRestaurarGridPanel_Click(object sender, RoutedEventArgs e)
        {
            var grid = GridConfElegido;
            if (grid == null)
                return;

            if (MessageBox.Show("¿Restaurar la configuración original del grid?", "Atención",
                MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.OK) != MessageBoxResult.Yes)
                return;

            try
            {
                grid.RestauraConfiguracionOriginal();
                // Clears the chosen name so no saved configuration appears to be applied after the
                // restore.
                cboConfGridPanelNombres.SelectedItem = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al restaurar la configuración del grid:" + Environment.NewLine + Environment.NewLine + ex.Message,
                    "Atención", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        #endregion
    }
}
