/*
 * Reply shape with a message text and an optional UTC timestamp.
 */
using System;

namespace BelteFen
{
    public class PingResultadoDto
    {
        public string Mensaje { get; set; }
        public DateTime? FechaUTC { get; set; }
    }
}
