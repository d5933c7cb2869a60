/*
 * Holds a named sector entry with a sort order and an active flag, as plain data. Nombre may be up
 * to 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_SectoresDto
    {
        
        public int Id { get; set; }
        [StringLength(100)] 
        public string Nombre { get; set; }
        
        public int Orden { get; set; }
        
        public bool Activo { get; set; }


    }
}
