/*
 * Stores five values as auto-properties; the four numeric members are non-nullable and read as 0
 * until assigned.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_VentasMesClienteDto
    {

        [StringLength(15)]
        public string Codigo_cliente { get; set; }

        public int Year { get; set; }

        public int Month { get; set; }

        public decimal Importe_Total { get; set; }

        public decimal Cantidad_total { get; set; }
    }
}
