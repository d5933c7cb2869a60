/*
 * Records an edition label for an Fk_Do value with a required start date and an optional end date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Denom_origen_edicionesDto
    {
        
        public System.Guid Id { get; set; }
        
        public short Fk_Do { get; set; }
        [StringLength(50)] 
        public string Edicion { get; set; }
        
        public System.DateTime Fecha_inicio { get; set; }
        
        /// <summary>
        /// Null means no end date is stored. Nothing checks that it is later than Fecha_inicio.
        /// </summary>
        public System.DateTime? Fecha_fin { get; set; }
        


    }
}
