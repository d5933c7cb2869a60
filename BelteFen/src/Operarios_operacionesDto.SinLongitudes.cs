/*
 * Joins an operator key to an operation key, both strings, under a Guid.
 */
using System;


namespace BelteFen
{
    public class Operarios_operacionesDto
    {

        public System.Guid Id { get; set; }

        public string Fk_operario { get; set; }

        public string Fk_operacion { get; set; }
    }
}
