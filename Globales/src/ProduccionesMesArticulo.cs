using System;

namespace Globales
{
    /// <summary>
    /// Producción real de un artículo en un mes, la del mismo mes del año anterior y el total de
    /// los doce meses acabados en él (TAMQty).
    /// </summary>
    [Serializable]
    public class ProduccionesMesArticulo
    {
        public string Fk_articulo { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public string MonthName { get; set; }
        public decimal MonthQty { get; set; }
        public decimal PreviousYearMonthQty { get; set; }
        public decimal TAMQty { get; set; }
    }
}
