/*
 * Stores six values as auto-properties; Year, Month, Importe_Total and Cantidad are non-nullable,
 * so any left unset read as 0.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_VentasMesClienteArticuloDto
    {

        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        [StringLength(22)]
        public string Articulo { get; set; }

        public int Year { get; set; }

        public int Month { get; set; }

        public decimal Importe_Total { get; set; }

        public decimal Cantidad { get; set; }
    }
}
