/*
 * Holds a code of up to 10 characters and a description of up to 1000, with no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Denom_origen_variedadDto
    {
        
        [StringLength(10)] 
        public string Codigo { get; set; }
        [StringLength(1000)] 
        public string Descripcion { get; set; }
        


    }
}
