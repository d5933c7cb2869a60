/*
 * Describes a numbered series for an Fk_Do value: series code, description, date, number range,
 * last number used and aux_codigo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Denom_origen_sellosDto
    {
        
        public System.Guid Id { get; set; }
        
        public short Fk_Do { get; set; }
        [StringLength(10)] 
        public string Serie { get; set; }
        [StringLength(50)] 
        public string Descripcion { get; set; }
        
        public System.DateTime? Fecha { get; set; }
        
        /// <summary>
        /// All three numbers are nullable. Nothing keeps Ultimo_numero between Numero_desde and
        /// Numero_hasta, or Numero_desde below Numero_hasta.
        /// </summary>
        public int? Numero_desde { get; set; }
        
        public int? Numero_hasta { get; set; }
        
        public int? Ultimo_numero { get; set; }
        
        public int? aux_codigo { get; set; }
        


    }
}
