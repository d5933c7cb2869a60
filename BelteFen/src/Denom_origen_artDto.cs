/*
 * Pairs an Fk_do value with an Fk_Art item code of up to 22 characters, keyed by a Guid Codigo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Denom_origen_artDto
    {
        
        public System.Guid Codigo { get; set; }
        
        public short Fk_do { get; set; }
        [StringLength(22)] 
        public string Fk_Art { get; set; }
        


    }
}
