/*
 * Holds maximum, minimum and optimum values of one Fk_param for one Fk_do value. It is data only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Denom_origen_paramDto
    {
        
        public System.Guid Codigo { get; set; }
        
        public short Fk_do { get; set; }
        
        public int Fk_param { get; set; }
        
        public decimal? Valor_max { get; set; }
        
        /// <summary>
        /// All three limits are nullable and unordered. For example, Valor_min 12 with Valor_max 10
        /// is accepted here.
        /// </summary>
        public decimal? Valor_min { get; set; }
        
        public decimal? Valor_opt { get; set; }
        


    }
}
