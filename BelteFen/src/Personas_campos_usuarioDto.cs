/*
 * Stores one Valor string for a fk_persona and a Guid fk_campo, with an optional long fk_opcion.
 */
using System;

namespace BelteFen
{
    public class Personas_campos_usuarioDto
    {
        public string fk_persona { get; set; }
        public Guid fk_campo { get; set; }
        public string Valor { get; set; }
        public long? fk_opcion { get; set; }
    }
}
