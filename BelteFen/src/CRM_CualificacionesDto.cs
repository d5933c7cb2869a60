/*
 * Holds one named entry with a sort position and an active flag, as plain properties with no
 * logic. Nombre is limited to 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_CualificacionesDto
    {
        
        public int Id { get; set; }
        /// <summary>
        /// The limit is only checked when DataAnnotations validation runs. Assigning a longer
        /// string does not throw.
        /// </summary>
        [StringLength(100)] 
        public string Nombre { get; set; }
        
        public int Orden { get; set; }
        
        public bool Activo { get; set; }


    }
}
