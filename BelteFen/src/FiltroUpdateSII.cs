/*
 * Update values for one Serie/Numero document: date, state, CSV text and ConservarCSV flag;
 * strings start empty.
 */
using System;

namespace BelteFen
{
    public class FiltroUpdateSII
    {
        public string Serie { get; set; } = string.Empty;
        public DateTime FechaRegistro { get; set; }
        public int Estado { get; set; }
        public long Numero { get; set; }
        public string CSV { get; set; } = string.Empty;
        public bool ConservarCSV { get; set; }
    }
}
