/*
 * Carries one record pairing Fk_articulo with an optional Fecha_inicio to Fecha_fin window, with
 * only auto-properties and no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Art_num_serie_requeridoDto
    {
        public Guid Id { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
      }
}
