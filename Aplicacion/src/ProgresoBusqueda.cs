using System.Windows;
using System.Windows.Controls;

namespace Aplicacion
{
    /// <summary>
    /// Lo que comparten BarraBusqueda y BarraBusquedaFiltro: la carga por páginas avanza en la
    /// barra de progreso y su texto ("3 / 10"), y mientras busca no se cambia lo que se busca y el
    /// botón Cancelar ocupa el sitio de la lupa.
    /// </summary>
    internal static class ProgresoBusqueda
    {
        /// <summary>
        /// Value se asigna antes que el rango, de modo que la barra lo ajusta al rango anterior;
        /// al poner Minimum queda, como mínimo, en min.
        /// </summary>
        public static void Inicia(ProgressBar pb, TextBlock estado, long min, long max, Button buscar, Button cancelar, params UIElement[] editables)
        {
            pb.Visibility = Visibility.Visible;
            pb.Value = min;
            pb.Minimum = min;
            pb.Maximum = max;
            estado.Text = pb.Value.ToString() + " / " + pb.Maximum.ToString();
            Buscando(true, buscar, cancelar, editables);
        }

        public static void Termina(ProgressBar pb, TextBlock estado, Button buscar, Button cancelar, params UIElement[] editables)
        {
            pb.Visibility = Visibility.Hidden;
            pb.Value = 0;
            pb.Minimum = 0;
            pb.Maximum = 0;
            estado.Text = "";
            Buscando(false, buscar, cancelar, editables);
        }

        /// <summary>
        /// No pasa del máximo: con max 3, una cuarta llamada deja "3 / 3".
        /// </summary>
        public static void Avanza(ProgressBar pb, TextBlock estado)
        {
            if (pb.Value + 1 <= pb.Maximum)
            {
                pb.Value = pb.Value + 1;
                estado.Text = pb.Value.ToString() + " / " + pb.Maximum.ToString();
            }
        }

        private static void Buscando(bool buscando, Button buscar, Button cancelar, UIElement[] editables)
        {
            foreach (var editable in editables)
            {
                editable.IsEnabled = !buscando;
            }
            buscar.IsEnabled = !buscando;
            buscar.Visibility = buscando ? Visibility.Hidden : Visibility.Visible;
            cancelar.Visibility = buscando ? Visibility.Visible : Visibility.Hidden;
        }
    }
}
