/*
 * Serializable holder of three non-nullable decimal amounts, each zero until set.
 */
using System;

namespace CalreNix
{
    [Serializable]
    public class LiquidacionImportesPendientesDTO
    {
        public decimal Importe_base { get; set; }
        public decimal Importe_iva { get; set; }
        public decimal Importe_final { get; set; }
    }
}
