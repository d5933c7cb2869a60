/*
 * Holds per-article figures as auto-properties; Year, Month, Kilos and Litros may be null, whereas
 * Importe_Total and Cantidad default to 0 when unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_VentasFacturasMesArticuloDto
    {

        [StringLength(22)]
        public string Articulo { get; set; }

        public Nullable<int> Year { get; set; }

        public Nullable<int> Month { get; set; }

        public decimal Importe_Total { get; set; }

        public decimal Cantidad { get; set; }

        public Nullable<decimal> Kilos { get; set; }

        public Nullable<decimal> Litros { get; set; }
    }
}
