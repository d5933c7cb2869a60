using System;

namespace Globales
{
    /// <summary>
    /// Cantidad de las órdenes de producción previstas de un artículo para un día.
    /// </summary>
    [Serializable]
    public class ProduccionesPrevistasArticulo
    {
        public string Fk_articulo { get; set; }
        public string DescripcionArticulo { get; set; }
        public decimal Cantidad { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }

        /// <summary>
        /// El día de la previsión (Year, Month, Day).
        /// </summary>
        public DateTime Date => new DateTime(Year, Month, Day);
    }
}
