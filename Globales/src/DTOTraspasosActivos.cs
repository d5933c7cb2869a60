/*
 * Serializable display row for one transfer between two centres; the date is kept as text, and the
 * pallet count is an optional decimal.
 */
using System;

namespace Globales
{
    [Serializable]
    public class DTOTraspasosActivos
    {
        public string Serie_numero { get; set; }
        public string Fecha { get; set; }
        public string CentroOrigen { get; set; }
        public string CentroDestino { get; set; }
        public string Estado { get; set; }
        public decimal? Palets { get; set; }
    }
}
