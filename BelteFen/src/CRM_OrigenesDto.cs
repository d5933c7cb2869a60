/*
 * Holds a named entry with a sort order and an active flag, with no behaviour. Nombre may be up to
 * 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_OrigenesDto
    {
        
        public int Id { get; set; }
        [StringLength(100)] 
        public string Nombre { get; set; }
        
        public int Orden { get; set; }
        
        public bool Activo { get; set; }


    }
}
