/*
 * Describes an exit destination with byte code, description, section type, sales and purchases
 * flags and order. It has no logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Destinos_salidaDto
    {
        
        /// <summary>
        /// A byte, so only codes 0 to 255 fit.
        /// </summary>
        public byte Codigo { get; set; }
        [StringLength(60)] 
        public string Descripcion { get; set; }
        [StringLength(2)] 
        public string Tipo_seccion { get; set; }
        
        /// <summary>
        /// En_ventas and En_compras are independent, so both or neither may be true.
        /// </summary>
        public bool En_ventas { get; set; }
        
        public bool En_compras { get; set; }
        
        public byte Orden { get; set; }
        


    }
}
