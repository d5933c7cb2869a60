using System.Collections.Generic;
using System.Linq;
using System.Windows;
using BelteFen;

namespace Aplicacion.Views.MiNegocio {
    /// <summary>
    /// Grid con las líneas de factura que componen una celda del cubo de
    /// ventas y una medida (unidades/importe).
    /// </summary>
    public partial class FrmDetalleCuboVentas : Window {
        /// <summary>
        /// Precondition: lineas must not be null, since Count, Sum and All run on it unguarded. An
        /// empty list is fine: 0 lines, zero totals, and All returns true, so the document columns
        /// are hidden.
        /// </summary>
        public FrmDetalleCuboVentas(List<V_LineasVentasCuboDto> lineas, string fila, string columna, string medida) {
            InitializeComponent();

            var celda = new System.Collections.Generic.List<string>();
            if (!string.IsNullOrEmpty(fila)) celda.Add(fila);
            if (!string.IsNullOrEmpty(columna)) celda.Add(columna);
            lblCelda.Text = string.Join("  ×  ", celda) + (string.IsNullOrEmpty(medida) ? "" : "   ·   " + medida);
            Title = "Detalle: " + lblCelda.Text;

            // Null quantities and amounts count as 0 in the totals.
            lblInfo.Text = $"{lineas.Count:N0} líneas | Cantidad: {lineas.Sum(x => x.Cantidad ?? 0):N2} | Importe base: {lineas.Sum(x => x.Importe_base ?? 0):N2} | Total con IVA: {lineas.Sum(x => x.Importe_total_linea ?? 0):N2}";

            // Si ninguna de las líneas tiene número de documento, esas columnas no tienen
            // sentido y se ocultan.
            if (lineas.All(x => x.Numero == null)) {
                // These names must match the Field Name values in the XAML layout. The indexer
                // lookup needs an existing field, so renaming one side alone breaks this loop.
                foreach (var campo in new[] { "SerieTipoDoc", "Serie", "Numero" })
                    DataGridDetalle.FieldLayouts[0].Fields[campo].Visibility = Visibility.Collapsed;
            }

            DataGridDetalle.DataSource = lineas;
        }

        private void BtnCerrar_Click(object sender, RoutedEventArgs e) {
            Close();
        }
    }
}
