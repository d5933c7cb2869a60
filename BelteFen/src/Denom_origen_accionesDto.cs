/*
 * Associates an Fk_Do value with an Fk_accion value, with optional start, end and withdrawal
 * dates. It has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Denom_origen_accionesDto
    {
        
        public System.Guid Id { get; set; }
        
        /// <summary>
        /// A short, matching the Fk_do types used in the other Denom_origen types.
        /// </summary>
        public short Fk_Do { get; set; }
        
        public long Fk_accion { get; set; }
        
        /// <summary>
        /// Nullable. Nothing here compares it with Fecha_inicio or Fecha_fin or checks their order.
        /// </summary>
        public System.DateTime? Fecha_baja { get; set; }
        
        public System.DateTime? Fecha_inicio { get; set; }
        
        public System.DateTime? Fecha_fin { get; set; }
        


    }
}
