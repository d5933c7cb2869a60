/*
 * Serializable series and number pair with an optional document date.
 */
using System;

namespace BelteFen
{
    [Serializable]
    public class SerieNumeroDTO
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Fecha del documento
        /// </summary>
        public DateTime? Fecha { get; set; }
    }
}
