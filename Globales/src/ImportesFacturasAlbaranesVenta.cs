/*
 * Serializable row that places an invoice amount next to a delivery-notes amount for one series
 * and number, with the document date and an optional from and to range.
 */
using System;

namespace Globales
{
    [Serializable]
    public class ImportesFacturasAlbaranesVenta
    {
        public long Numero { get; set; }
        public string Serie { get; set; }
        public decimal? Importe_factura { get; set; }
        public decimal? Importe_albaranes { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
    }
}
