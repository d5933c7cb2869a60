using System;

namespace Globales
{
    /// <summary>
    /// PrecioTarifa de un articulo con o sin iva
    /// </summary>
    public class PrecioTarifa
    {
        /// <summary>
        /// TarifaIvaIncluido shows whether Precio includes VAT; null means this is not known.
        /// </summary>
        public decimal Precio { get; set; }
        public bool? TarifaIvaIncluido { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
