/*
 * Stores an exchange rate from one currency code to another, effective from a date. All four
 * fields are required value types.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Divisas_cambiosDto
    {
        
        public short Fk_divisa_origen { get; set; }
        
        public short Fk_divisa_destino { get; set; }
        
        public System.DateTime Desde_fecha { get; set; }
        
        /// <summary>
        /// Not nullable, so an unset rate reads as 0. No conversion is done here.
        /// </summary>
        public decimal Cambio { get; set; }


    }
}
