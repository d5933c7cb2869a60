/*
 * Holds one renumbering request: a source series with its number range, the target series and
 * starting number, and a Masivo flag.
 */
using System;

namespace BelteFen
{
    public class DTO_CambioNumeracion
    {
        public string SerieTipoDoc { get; set; }
        public string SerieOrigen { get; set; }
        public Int64 NumeroDesde { get; set; }
        public Int64 NumeroHasta { get; set; }
        public string SerieDestino { get; set; }
        public Int64 NumeroDestinoDesde { get; set; }
        public bool Masivo { get; set; }
    }
}
