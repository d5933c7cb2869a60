/*
 * Plain record of a dated entry with start and end values and notes, with no behaviour or change
 * notification.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_OperariosHistoricoDto
    {
        /// <summary>
        /// These nullable TimeSpan values are kept apart from Fecha_alta and Fecha_baja, and
        /// nothing here joins them.
        /// </summary>
        public TimeSpan? Aux_hora_alta { get; set; }
        public TimeSpan? Aux_hora_baja { get; set; }
        public Guid Id { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        [StringLength(200)]
        public string Nombre { get; set; }
        [StringLength(20)]
        public string Identificacion { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }

    }
}
