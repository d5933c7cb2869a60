/*
 * Carries only a series code of up to 4 characters and a description of up to 100. DisplayValue
 * joins them as "Serie - Descripcion".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_liquidaciones_tercerosDto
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
    }
}
