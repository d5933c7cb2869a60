using System.Runtime.CompilerServices;

namespace Aplicacion.Model
{
    /// <summary>
    /// Recuerda, por cada línea en edición, el último artículo visto, y dice si el artículo de la
    /// línea ha cambiado desde la última consulta. La pantalla de contratos de venta lo consulta
    /// al refrescar el artículo: solo un cambio real de artículo recalcula la cantidad.
    /// </summary>
    public class ArticleChangeTracker
    {
        private class Valor
        {
            public string Articulo;
        }

        // Tabla débil: una línea que se descarta no queda retenida por el seguimiento.
        private readonly ConditionalWeakTable<object, Valor> _vistos = new ConditionalWeakTable<object, Valor>();

        /// <summary>
        /// Cierto cuando el artículo difiere del visto la última vez para esa línea (una línea
        /// nunca vista parte de ningún artículo). El artículo queda anotado como el último visto.
        /// </summary>
        public bool HasChanged(object linea, string articulo)
        {
            if (linea == null)
            {
                return false;
            }
            Valor valor = _vistos.GetValue(linea, l => new Valor());
            bool cambiado = !string.Equals(valor.Articulo ?? "", articulo ?? "");
            valor.Articulo = articulo;
            return cambiado;
        }
    }
}
