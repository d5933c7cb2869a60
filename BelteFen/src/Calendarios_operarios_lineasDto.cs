/*
 * Carries one dated entry under the header Fk_cabecera, assigning a Fk_perfil_jornada code to a
 * single Fecha.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Calendarios_operarios_lineasDto
    {
        public Guid Id { get; set; }
        public Guid Fk_cabecera { get; set; }
        public DateTime? Fecha { get; set; }
        [StringLength(10)]
        public string Fk_perfil_jornada { get; set; }
      }
}
