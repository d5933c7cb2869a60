/*
 * Serializable result: a Precio with an optional flag, an optional Fecha and the
 * Tarifa_sin_descuentos flag.
 */
using System;

namespace BelteFen
{
    [Serializable]
    public class PrecioTarifa
    {
        public decimal Precio { get; set; }

        public bool? TarifaIvaIncluido { get; set; }

        public DateTime? Fecha { get; set; }

        public bool Tarifa_sin_descuentos { get; set; }
    }
}
