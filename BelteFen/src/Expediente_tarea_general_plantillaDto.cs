/*
 * Holds one record that links an Int64 of the same type as Expediente_tareas_generalesDto.Id to a
 * document type and a path capped at 200 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Expediente_tarea_general_plantilla
    ///</summary>
    public class Expediente_tarea_general_plantillaDto
    {
        public Int64 Id { get; set; }
        public Int64 Fk_expediente_tarea_general { get; set; }
        [StringLength(20)]
        public String Tipo_documento { get; set; }
        [StringLength(200)]
        public String Ruta_documento { get; set; }

    }
}
