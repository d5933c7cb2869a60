using System;

namespace BelteFen
{
    /// <summary>
    /// Reduced OP view for the app. Observaciones is the text the operator sees.
    /// </summary>
    public class OrdenesProduccionShortAppDto
    {
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Fecha de inicio de la producción
        /// </summary>
        public DateTime? Fecha_inicio { get; set; }

        /// <summary>
        /// Fecha de fin de la producción
        /// </summary>
        public DateTime? Fecha_fin { get; set; }

        /// <summary>
        /// Fecha de caducidad
        /// </summary>
        public DateTime? Fecha_caducidad { get; set; }

        /// <summary>
        /// Observaciones sobre la operación
        /// </summary>
        public string Observaciones { get; set; }
    }
}
