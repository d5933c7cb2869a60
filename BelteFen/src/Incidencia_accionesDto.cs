/*
 * Holds a Guid Id, an optional long Fk_incidencia and a code of up to four characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Incidencia_accionesDto
    {
        public Guid Id { get; set; }
        public long? Fk_incidencia { get; set; }
        [StringLength(4)]
        public string Fk_tipo_incidencia { get; set; }
    }
}
