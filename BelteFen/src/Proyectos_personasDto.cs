/*
 * Holds values in settable properties; every field except Id is nullable.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Proyectos_personasDto
    {
        public Guid Id { get; set; }
        [StringLength(20)]
        public string? Fk_proyecto { get; set; }
        [StringLength(15)]
        public string? Fk_persona { get; set; }
        [StringLength(1000)]
        public string? Notas { get; set; }
        public DateTime? Fecha { get; set; }
        /// <summary>
        /// Pc_asignado and Importe_asignado are separate nullable decimals, so either, both or
        /// neither may be set.
        /// </summary>
        public decimal? Pc_asignado { get; set; }
        public decimal? Importe_asignado { get; set; }
        

    }
}
