/*
 * Holds one Tipo_expediente_accion record. Fk_tipo_expediente_tarea_seccion is a Guid, the same
 * type as Tipo_expediente_tarea_seccionDto.Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipo_expediente_accionDto
    {
        public long Fk_accion { get; set; }
        /// <summary>
        /// Orden_accion is a nullable short, and Orden_texto is a string of up to 20 characters.
        /// </summary>
        public Nullable<short> Orden_accion { get; set; }
        [StringLength(20)]
        public string Orden_texto { get; set; }
        public System.Guid Fk_tipo_expediente_tarea_seccion { get; set; }
        public Tipo_expediente_accionDto() {  }
    }
}
