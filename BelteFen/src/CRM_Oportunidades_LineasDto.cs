/*
 * Holds one line of an opportunity: Fk_articulo, description, quantity, unit price, amount, notes
 * and a sort position. It has no behaviour.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_Oportunidades_LineasDto
    {
        
        public long Id { get; set; }
        
        public long Fk_oportunidad { get; set; }
        /// <summary>
        /// Up to 22 characters, the same width as Fk_articulo in ContratosVentaLineasDiarioDto.
        /// </summary>
        [StringLength(22)] 
        public string Fk_articulo { get; set; }
        [StringLength(200)] 
        public string Descripcion { get; set; }
        
        public decimal? Cantidad { get; set; }
        
        public decimal? Precio_unitario { get; set; }
        
        /// <summary>
        /// Stored on its own. Nothing here multiplies Cantidad by Precio_unitario, so for example 3
        /// × 10.50 need not equal a stored 31.50.
        /// </summary>
        public decimal? Importe { get; set; }
        [StringLength(500)] 
        public string Notas { get; set; }
        
        /// <summary>
        /// Required int, defaults to 0.
        /// </summary>
        public int Orden { get; set; }


    }
}
