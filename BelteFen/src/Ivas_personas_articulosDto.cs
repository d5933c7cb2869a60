/*
 * Pairs two non-nullable short group numbers with a nullable short Codigo_iva, which is null when
 * not set.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Ivas_personas_articulosDto
    {
        public short Grupo_persona { get; set; }
        public short Grupo_articulo { get; set; }
        public short? Codigo_iva { get; set; }
    }
}
