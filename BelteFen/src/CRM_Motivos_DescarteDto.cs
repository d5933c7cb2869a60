/*
 * Holds one named, ordered entry with an active flag, with no logic. Nombre may be up to 100
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_Motivos_DescarteDto
    {
        
        public int Id { get; set; }
        [StringLength(100)] 
        public string Nombre { get; set; }
        
        public int Orden { get; set; }
        
        public bool Activo { get; set; }


    }
}
