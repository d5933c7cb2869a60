/*
 * One option with a long Codigo and a Descripcion, linked to a field through the nullable
 * fk_campo.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Campos_usuario_opcionesDto
    {
        public long Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        public Guid? fk_campo { get; set; }
      }
}
