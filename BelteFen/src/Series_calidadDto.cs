/*
 * Holds a series code, its description and a three-state Cerrada flag; DisplayValue has no setter,
 * so System.Text.Json writes it out but never reads it back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_calidadDto
    {
        public string DisplayValue
        {
            get
            {
                return Serie + " - " + Descripcion;
            }
        }
        [StringLength(4)]
        public String Serie { get; set; }

        [StringLength(100)]
        public String Descripcion { get; set; }

        public Boolean? Cerrada { get; set; }
        
    }
}
