using System.Collections.Generic;

namespace BelteFen
{
    public class OpPlanificacionCondicionDto
    {

        /// <summary>
        /// Week range filter within Año. FechaDesde and FechaHasta only control how the planning
        /// table is drawn.
        /// </summary>
        public int? Año { get; set; }
        public int? SemanaDesde { get; set; }
        public int? SemanaHasta { get; set; }


        /// <summary>
        /// Starts as an empty list; whether empty means "all centres" is decided by the consumer.
        /// </summary>
        public List<int> ListCentros { get; set; } = new List<int>();

        // Control de fechas para poner dibujado de la tabla planificador
        public System.DateTime? FechaDesde { get; set; }
        public System.DateTime? FechaHasta { get; set; }
    }
}
