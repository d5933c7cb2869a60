/*
 * Holds a named, ordered entry tied to a Fk_origen value, with an active flag and no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_Origenes_DetalleDto
    {
        
        public int Id { get; set; }
        
        /// <summary>
        /// Required here, whereas CRM_OportunidadesDto.Fk_origen is nullable.
        /// </summary>
        public int Fk_origen { get; set; }
        [StringLength(100)] 
        public string Nombre { get; set; }
        
        public int Orden { get; set; }
        
        public bool Activo { get; set; }


    }
}
