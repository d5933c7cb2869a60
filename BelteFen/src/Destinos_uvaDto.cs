/*
 * Describes a destination with byte code, description, two short codes, a flag and a byte order,
 * as plain data.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Destinos_uvaDto
    {
        
        public byte Codigo { get; set; }
        [StringLength(60)] 
        public string Descripcion { get; set; }
        [StringLength(10)] 
        public string Codigo_rvc { get; set; }
        [StringLength(10)] 
        public string Categoria_estatal { get; set; }
        
        /// <summary>
        /// Flag only. Nothing in this type acts on it.
        /// </summary>
        public bool Exige_do { get; set; }
        
        /// <summary>
        /// A byte, so order values run from 0 to 255.
        /// </summary>
        public byte Orden { get; set; }
        


    }
}
