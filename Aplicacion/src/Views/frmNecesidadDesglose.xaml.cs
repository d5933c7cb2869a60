/*
 * Builds a breakdown window for one component line. Every origin of the line becomes a flat row:
 * dated origins come first in date order, then ties are broken by Orden and Via. Each row resolves
 * its article descriptions and computes its share of the summed origin quantities. The footer
 * shows the row count and that same sum.
 */
using Aplicacion.Controls;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Desglose de lo que pide un componente de la lista, en filas planas. El origen es la línea
    /// de la lista o la OP (serie-numero); lo pedido, en cantidad y en %.
    /// </summary>
    public partial class frmNecesidadDesglose : Window
    {
        public frmNecesidadDesglose(BelteFen.NecesidadesProductosLineaDto linea)
        {
            InitializeComponent();

            // Caps the width at 40 less than the work area so that a wide grid stays on screen.
            MaxWidth = SystemParameters.WorkArea.Width - 40;

            // Percentages are taken against this sum of origin quantities, not against
            // CantidadNecesaria. For example, origins of 150 and 50 give 75% and 25%.
            var total = linea.Origenes.Sum(o => o.Cantidad);

            txtTitulo.Text = linea.Fk_articulo + "  " + DescripcionArticulo(linea.Fk_articulo);
            txtSubtitulo.Text = $"Necesidad total: {linea.CantidadNecesaria:N2}. Cada fila es lo que pide de este componente una línea de la lista u OP, por orden de fecha (las sin fecha, al final).";

            var filas = linea.Origenes
                .OrderBy(o => o.Fecha == null)
                .ThenBy(o => o.Fecha)
                .ThenBy(o => o.Orden)
                .ThenBy(o => o.Via)
                .Select(o => new Fila(o, total))
                .ToList();

            grdOrigenes.DataContext = filas;
            txtTotal.Text = $"{filas.Count} {(filas.Count == 1 ? "origen" : "orígenes")} · Total: {total:N2}";
        }

        private static string DescripcionArticulo(string codigo)
            => string.IsNullOrEmpty(codigo) ? "" : OAS.colArticulos?.FirstOrDefault(x => x.Codigo == codigo)?.Descripcion ?? "";

        private void BtnCerrar_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                Close();
        }

        // Una fila del desglose, lista para pintarse (código + descripción ya resueltos).
        public class Fila
        {
            public Fila(BelteFen.NecesidadOrigenDto o, decimal total)
            {
                Fecha = o.Fecha;
                // With no series the text reads "Línea 3 de la lista"; with series "A" and number
                // 7 it reads "OP A-7".
                Origen = string.IsNullOrEmpty(o.Serie) ? $"Línea {o.Orden} de la lista" : $"OP {o.Serie}-{o.Numero}";
                Fk_articulo = o.Fk_articulo;
                Desc_articulo = DescripcionArticulo(o.Fk_articulo);
                Fk_ficha_tecnica = o.Fk_ficha_tecnica;
                Desc_tipo_op = o.Desc_tipo_op;
                Cantidad_origen = o.Cantidad_origen;
                Via = o.Via;
                // Via is resolved as an article code as well.
                Desc_via = DescripcionArticulo(o.Via);
                Cantidad = o.Cantidad;
                // A total of zero gives 0 instead of a decimal division error. For example, 25 out
                // of 200 gives 12.5, and Math.Round on a decimal rounds midpoints to even.
                Porcentaje = total == 0 ? 0 : Math.Round(o.Cantidad * 100 / total, 2);
            }

            public DateTime? Fecha { get; }
            public string Origen { get; }
            public string Fk_articulo { get; }
            public string Desc_articulo { get; }
            public string Fk_ficha_tecnica { get; }
            public string Desc_tipo_op { get; }
            public decimal Cantidad_origen { get; }
            public string Via { get; }
            public string Desc_via { get; }
            public decimal Cantidad { get; }
            public decimal Porcentaje { get; }
        }
    }
}
