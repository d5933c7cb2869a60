/*
 * Carries a named, ordered entry with an active flag, plus an optional Fk_sector value. It has no
 * behaviour.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_InteresesDto
    {
        
        public int Id { get; set; }
        [StringLength(100)] 
        public string Nombre { get; set; }
        
        public int Orden { get; set; }
        
        public bool Activo { get; set; }
        
        /// <summary>
        /// Nullable, so an entry can exist with no Fk_sector value.
        /// </summary>
        public int? Fk_sector { get; set; }


    }
}
