/*
 * Carries one calendar header for a Fk_operario and Anyo, with audit stamps, theoretical working
 * and holiday hours, and notes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Calendarios_operariosDto
    {
        public Guid Id { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        public int? Anyo { get; set; }
        /// <summary>
        /// Under validation both user names here allow 20 characters.
        /// </summary>
        [StringLength(20)]
        public string Usuario_creacion { get; set; }
        [StringLength(20)]
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        /// <summary>
        /// These are whole hours as int, and they are nullable, so null means not filled in.
        /// </summary>
        public int? Horas_laborables_teoricas { get; set; }
        public int? Horas_vacaciones_teoricas { get; set; }
        [StringLength(1000)]
        public string Notas { get; set; }
      }
}
