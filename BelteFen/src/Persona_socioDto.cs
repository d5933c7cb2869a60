/*
 * Flat data holder identified by a Guid Id that links the Fk_persona string to the
 * Fk_persona_relacionada string. Every value other than the strings is nullable, so an unset
 * section, type, amount, date or Motivo_baja stays null rather than reading as zero.
 */
using System;

namespace BelteFen
{
    public class Persona_socioDto
    {
        public Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_persona_relacionada { get; set; }
        public string Num_socio { get; set; }
        public int? Fk_seccion { get; set; }
        public byte? Tipo_socio { get; set; }
        public decimal? Importe_aportacion { get; set; }
        public DateTime? Fecha_alta { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public byte? Motivo_baja { get; set; }
        public string Notas { get; set; }
    }
}
