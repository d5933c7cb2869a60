using System;

namespace Globales
{
    /// <summary>
    /// Cabecera de una factura de venta en las estadísticas de un cliente.
    /// </summary>
    [Serializable]
    public class EstadisticaFacturaVenta
    {
        public DateTime? Fecha_hora { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public decimal? Total_factura { get; set; }
    }
}
