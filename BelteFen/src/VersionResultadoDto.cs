/*
 * Carries version, environment, host and an optional UTC timestamp as plain result fields.
 */
using System;

namespace BelteFen
{
    public class VersionResultadoDto
    {
        public string Version { get; set; }
        public string Entorno { get; set; }
        public string Host { get; set; }
        public DateTime? FechaUTC { get; set; }
    }
}
