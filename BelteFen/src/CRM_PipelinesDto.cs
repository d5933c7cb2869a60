/*
 * Describes a named pipeline with description, main flag, order, colour text and active flag, as
 * plain properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_PipelinesDto
    {
        
        public int Id { get; set; }
        [StringLength(100)] 
        public string Nombre { get; set; }
        [StringLength(500)] 
        public string Descripcion { get; set; }
        
        /// <summary>
        /// Nothing in this type keeps only one pipeline marked as main.
        /// </summary>
        public bool Es_principal { get; set; }
        
        public int Orden { get; set; }
        /// <summary>
        /// Only length is limited. The text format is not checked.
        /// </summary>
        [StringLength(7)] 
        public string Color { get; set; }
        
        public bool Activo { get; set; }


    }
}
