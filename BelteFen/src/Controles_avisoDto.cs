/*
 * Describes a check by name: whether to warn when it is empty, and optional day windows before and
 * after. It is data only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Controles_avisoDto
    {
        
        [StringLength(100)] 
        public string Nombre { get; set; }
        
        public bool Avisar_si_vacia { get; set; }
        
        /// <summary>
        /// Nullable short, so an unset window is null rather than 0. Negative values are not
        /// rejected here.
        /// </summary>
        public short? Dias_anterior { get; set; }
        
        public short? Dias_posterior { get; set; }


    }
}
