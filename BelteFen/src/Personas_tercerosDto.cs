/*
 * Guid-identified link between two string keys, Fk_persona and Fk_tercero, with nullable
 * Fecha_alta and Fecha_baja and free-text Notas and Motivo.
 */
using System;

namespace BelteFen
{
    public class Personas_tercerosDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_tercero { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Notas { get; set; }
        public string Motivo { get; set; }
    }
}
