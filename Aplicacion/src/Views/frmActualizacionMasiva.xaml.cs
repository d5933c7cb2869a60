/*
 * Gathers the rows to change when Mostrar opens the dialog and offers the grid's eligible fields
 * in cboCampo. On Aplicar, it fills the ActMasiva request with the chosen field, the typed value
 * and one set of key texts per row, then sends it to the service. Mostrar must run first, because
 * btnAplicar_Click reads the _actMasiva and _registros that Mostrar sets. The service result
 * decides whether the dialog closes or stays open showing the error.
 */
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para frmActualizacionMasiva.xaml
    /// Pone un mismo valor en un campo de todos los registros seleccionados de una rejilla (o de
    /// todos los visibles si no hay selección). La pantalla dice la tabla y sus campos clave
    /// (ActMasiva); la ventana toma de cada registro el valor de esas claves y el servicio hace la
    /// actualización.
    /// </summary>
    public partial class frmActualizacionMasiva : Window
    {
        private XamDataGrid _grid;
        private ActMasiva _actMasiva;
        /// <summary>
        /// Holds the rows taken when the dialog opened. Later selection changes in the grid do not
        /// alter it.
        /// </summary>
        private List<DataRecord> _registros = new List<DataRecord>();

        public frmActualizacionMasiva()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pairs a field's internal name, which is sent to the service, with the label shown in the
        /// combo.
        /// </summary>
        private sealed class CampoRejilla
        {
            public string Nombre { get; set; }
            public string Texto { get; set; }
        }

        /// <summary>
        /// Abre la ventana (modal) sobre la rejilla. Los campos que se ofrecen son los visibles de
        /// la rejilla, menos las claves, y solo los de CamposPermitidos si la pantalla los da.
        /// </summary>
        public void Mostrar(XamDataGrid grid, ActMasiva actMasiva)
        {
            if (grid == null || actMasiva == null) return;
            _grid = grid;
            _actMasiva = actMasiva;

            // A selection takes priority: with 3 rows selected out of 50 visible, only those 3 are
            // updated. OfType drops records that are not data records, such as group rows.
            _registros = grid.SelectedItems.Records.OfType<DataRecord>().ToList();
            if (_registros.Count == 0)
                _registros = grid.ViewableRecords.OfType<DataRecord>().ToList();
            if (_registros.Count == 0)
            {
                MessageBox.Show("No hay registros que actualizar", "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            var claves = CamposClave().ToList();
            // Key fields are never offered, so a key column cannot be chosen as the target.
            var campos = grid.FieldLayouts.SelectMany(fl => fl.Fields)
                .Where(f => f.Visibility == Visibility.Visible && !string.IsNullOrEmpty(f.Name) && !claves.Contains(f.Name))
                .Where(f => actMasiva.CamposPermitidos == null || actMasiva.CamposPermitidos.Contains(f.Name))
                .GroupBy(f => f.Name).Select(g => g.First())
                .Select(f => new CampoRejilla { Nombre = f.Name, Texto = (f.Label ?? f.Name).ToString() })
                .ToList();
            cboCampo.ItemsSource = campos;
            if (!string.IsNullOrEmpty(actMasiva.CampoAActualizar))
                cboCampo.SelectedItem = campos.FirstOrDefault(c => c.Nombre == actMasiva.CampoAActualizar);

            lblRegistros.Text = _registros.Count + " registros de la tabla " + actMasiva.NombreTabla;

            // The main window is used as owner only when this window is not itself the main
            // window, because WPF rejects a window as its own owner.
            if (Owner == null && Application.Current?.MainWindow != this) Owner = Application.Current?.MainWindow;
            ShowDialog();
        }

        private IEnumerable<string> CamposClave()
        {
            var claves = new[] { _actMasiva.CampoClave1, _actMasiva.CampoClave2, _actMasiva.CampoClave3, _actMasiva.CampoClave4 };
            // NumeroCamposClave is clamped to 0..4: 2 takes the first two keys, -1 takes none and
            // 7 takes all four. Empty names are then skipped.
            return claves.Take(Math.Max(0, Math.Min(4, _actMasiva.NumeroCamposClave))).Where(c => !string.IsNullOrEmpty(c));
        }

        /// <summary>El valor de un campo clave del elemento de la fila, como texto para el servicio.</summary>
        private static string ValorClave(object dato, string campo)
        {
            if (dato == null || string.IsNullOrEmpty(campo)) return null;
            var valor = dato.GetType().GetProperty(campo)?.GetValue(dato);
            // Dates use the sortable invariant pattern, so the text does not depend on the user's
            // regional settings.
            if (valor is DateTime fecha) return fecha.ToString("s", CultureInfo.InvariantCulture);
            return Convert.ToString(valor, CultureInfo.InvariantCulture);
        }

        private void btnAplicar_Click(object sender, RoutedEventArgs e)
        {
            if (!(cboCampo.SelectedItem is CampoRejilla campo))
            {
                MessageBox.Show("Elija el campo que quiere actualizar", "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            if (MessageBox.Show("Se pondrá el valor '" + txtValor.Text + "' en el campo " + campo.Texto + " de " + _registros.Count + " registros. ¿Continuar?",
                    "Actualización masiva", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                return;

            _actMasiva.CampoAActualizar = campo.Nombre;
            _actMasiva.Valor = txtValor.Text;
            // All four key slots are read for every row. A slot with an empty key name yields null
            // from ValorClave.
            _actMasiva.ListaValores = _registros.Select(r => new ActMasivaValores
            {
                Valor1 = ValorClave(r.DataItem, _actMasiva.CampoClave1),
                Valor2 = ValorClave(r.DataItem, _actMasiva.CampoClave2),
                Valor3 = ValorClave(r.DataItem, _actMasiva.CampoClave3),
                Valor4 = ValorClave(r.DataItem, _actMasiva.CampoClave4),
            }).ToList();

            try
            {
                var resultado = OAS.Servicio.Proxi.ActualizacionMasiva(_actMasiva);
                OAS.Servicio.Close();
                // A null result is handled like a failed one. In that case resultado?.Mensaje adds
                // nothing to the message.
                if (resultado != null && resultado.Estado)
                {
                    LiteralManager.LiteralList.Add("Actualización masiva realizada: " + _registros.Count + " registros");
                    MyAppCommands.ShowMessages();
                    // Setting DialogResult closes the modal window. On the failure and exception
                    // paths the window stays open so the user can retry.
                    DialogResult = true;
                }
                else
                {
                    LiteralManager.LiteralList.AddError("No se ha podido hacer la actualización masiva. " + resultado?.Mensaje);
                    MyAppCommands.ShowAllMessages();
                }
            }
            catch (Exception ex)
            {
                LiteralManager.LiteralList.AddError("Error en la actualización masiva. " + ex.Message);
                MyAppCommands.ShowAllMessages();
            }
        }
    }
}
