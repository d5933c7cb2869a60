/*
 * Guid-identified link from a Fk_persona string to a nullable int Fk_grupo_articulo.
 */
using System;

namespace BelteFen
{
    public class Personas_grupos_articulosDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public int? Fk_grupo_articulo { get; set; }
    }
}
