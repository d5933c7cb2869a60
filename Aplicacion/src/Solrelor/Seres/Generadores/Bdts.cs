namespace Solrelor.Seres.Generadores
{
    /// <summary>
    /// Códigos fijos de las tablas maestras que usan los generadores.
    /// </summary>
    public static class Bdts
    {
        /// <summary>
        /// Tipos de artículo (Articulos_tipos.Codigo) con un trato propio.
        /// </summary>
        public enum CodigoArticulo
        {
            /// <summary>
            /// Servicios: no llevan código de barras EAN13.
            /// </summary>
            Servicios = 10
        }
    }
}
