/*
 * Describes one stage within a pipeline: name, order, probability, colour and three flags, with no
 * logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_Pipelines_EtapasDto
    {
        
        public int Id { get; set; }
        
        public int Fk_pipeline { get; set; }
        [StringLength(100)] 
        public string Nombre { get; set; }
        
        public int Orden { get; set; }
        
        /// <summary>
        /// No Range attribute, so values outside 0 to 100 are not rejected here.
        /// </summary>
        public int Probabilidad { get; set; }
        [StringLength(7)] 
        public string Color { get; set; }
        
        public bool Es_final { get; set; }
        
        /// <summary>
        /// Independent of Es_final. Nothing prevents Es_ganada being true when Es_final is false.
        /// </summary>
        public bool Es_ganada { get; set; }
        
        public bool Activo { get; set; }


    }
}
