/*
 * Guid-identified entry for Fk_persona with a non-nullable byte Tipo that defaults to 0.
 * Caducidad_MMAA is kept as a string rather than a date, so its format is not checked.
 */
using System;

namespace BelteFen
{
    public class Personas_tarjetasDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public byte Tipo { get; set; }
        public string Numero_tarjeta { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Caducidad_MMAA { get; set; }
    }
}
