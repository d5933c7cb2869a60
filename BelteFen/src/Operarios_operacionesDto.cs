/*
 * Data holder under a Guid Id that links a Fk_operario code to a Fk_operacion code, each capped at
 * 10 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Operarios_operacionesDto
    {
        public System.Guid Id { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        [StringLength(10)]
        public string Fk_operacion { get; set; }
    }
}
