using System.Collections.Generic;
using System.Linq;
using BelteFen;

namespace Aplicacion
{
    /// <summary>
    /// Las listas maestras que lee la facturación de albaranes.
    /// </summary>
    public static partial class OAS
    {
        /// <summary>Las series de albaranes de venta que no están cerradas.</summary>
        public static List<Series_albaranes_ventaDto> colSeriesAlbaranesVentaActivas =>
            colSeriesAlbaranesVenta.Where(s => s.Cerrada != true).ToList();
    }
}
