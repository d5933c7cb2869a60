/*
 * Filters for planning model 3: an optional date range, centre codes, a version, a custom version
 * that takes priority, and a filter string.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class PlanificacionModelo3Request
    {
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        /// <summary>
        /// No default, so the list can be null.
        /// </summary>
        public List<int> ListCentros { get; set; }
        public Guid? Fk_version { get; set; }
        /// <summary>Versión personalizada (prioridad sobre <see cref="Fk_version"/> en modelo 3).</summary>
        public Guid? Fk_version_personalizada { get; set; }
        public string ExpedidasIdFiltro { get; set; }
    }
}
