/*
 * Holds one Tipos_expediente_tareas record. Fk_tipo_expediente is a short like
 * Tipos_expedienteDto.Id, and Orden may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipos_expediente_tareasDto
    {
        public short Fk_tipo_expediente { get; set; }
        public long Fk_expediente_tarea { get; set; }
        public Nullable<short> Orden { get; set; }
        public Tipos_expediente_tareasDto() {  }
    }
}
