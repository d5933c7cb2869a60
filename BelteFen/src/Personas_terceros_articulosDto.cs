/*
 * Guid-identified entry holding a Fk_articulo, a nullable Cantidad and dates. Its nullable Guid
 * Fk_personas_terceros has the same type as Personas_tercerosDto.Id.
 */
using System;

namespace BelteFen
{
    public class Personas_terceros_articulosDto
    {
        public Guid Id { get; set; }
        public Guid? Fk_personas_terceros { get; set; }
        public string Fk_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
    }
}
