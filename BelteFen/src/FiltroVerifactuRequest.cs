/*
 * Query filter with optional date and number ranges and a series; Estado starts at -1, not 0.
 */
using System;

namespace BelteFen
{
    public class FiltroVerifactuRequest
    {
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public string Serie { get; set; }
        public long? NumeroDesde { get; set; }
        public long? NumeroHasta { get; set; }
        public int Estado { get; set; } = -1;
    }
}
