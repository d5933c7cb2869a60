/*
 * Holds values in settable properties; Fk_proyecto allows 20 characters and Fk_operacion 10, both
 * nullable, beside a Guid Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Proyectos_operacionesDto
    {
        public Guid Id { get; set; }
        [StringLength(20)]
        public string? Fk_proyecto { get; set; }
        [StringLength(10)]
        public string? Fk_operacion { get; set; }
        

    }
}
