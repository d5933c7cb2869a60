/*
 * Holds per-variety limits for an Fk_denom_origen value: kilos per hectare, Fk_campanya, minimum
 * grade and a correction factor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Denom_origen_variedad_limitesDto
    {
        
        public System.Guid Id { get; set; }
        
        public short Fk_denom_origen { get; set; }
        /// <summary>
        /// Width 10 matches Codigo in Denom_origen_variedadDto. Nothing here checks that the value
        /// exists there.
        /// </summary>
        [StringLength(10)] 
        public string Fk_denom_origen_variedad { get; set; }
        
        public decimal? Quilos_hectarea { get; set; }
        
        public int? Fk_campanya { get; set; }
        
        public decimal? Grado_minimo { get; set; }
        
        /// <summary>
        /// Nullable decimal, so an absent factor is null rather than 1 or 0.
        /// </summary>
        public decimal? Factor_correcion { get; set; }
        


    }
}
