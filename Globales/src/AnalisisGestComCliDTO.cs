/*
 * Serializable row for one client and period. Counts and amounts are nullable, so a missing total
 * stays null instead of becoming zero.
 */
using System;

namespace Globales
{
    /// <summary>
    /// Fila del análisis de gestión comercial por cliente y periodo (fn_AnalisisClientesPeriodo)
    /// </summary>
    [Serializable]
    public class AnalisisGestComCliDTO
    {
        public string Periodo { get; set; }
        public string Codigo { get; set; }
        public string Razon_social { get; set; }
        public int? Pedidos { get; set; }
        public int? Visitas { get; set; }
        public int? Dias { get; set; }
        public decimal? Unidades { get; set; }
        public decimal? Cajas { get; set; }
        public decimal? ImporteVentas { get; set; }
        public decimal? ImporteMedioVentas { get; set; }

        /// <summary>
        /// Parameterless, so rows can be built with object initializers.
        /// </summary>
        public AnalisisGestComCliDTO() { }
    }
}
