/*
 * Carries one row of string keys with nullable counts and decimal amounts between layers; it is a
 * plain serializable holder with no logic.
 */
using System;

namespace Globales
{
    [Serializable]
    public class AnalisisGestComRepDTO
    {
        public string Periodo { get; set; }
        public string Codigo { get; set; }
        public string Razon_social { get; set; }
        /// <summary>
        /// Nullable counts let a missing value stay distinct from a real zero.
        /// </summary>
        public int? Clientes { get; set; }
        public int? NuevosClientes { get; set; }
        public int? Pedidos { get; set; }
        public int? PedidosNuevosClientes { get; set; }
        public int? PedidosAntiguosClientes { get; set; }
        public int? Visitas { get; set; }
        public int? VisitasAntiguosClientes { get; set; }
        public int? Dias { get; set; }
        public decimal? Unidades { get; set; }
        public decimal? Cajas { get; set; }
        public decimal? ImporteVentas { get; set; }
        public decimal? ImporteMedioVentas { get; set; }

        /// <summary>
        /// The explicit parameterless constructor lets serializers and object initializers build an
        /// instance whose properties all start null.
        /// </summary>
        public AnalisisGestComRepDTO() { }
    }
}
