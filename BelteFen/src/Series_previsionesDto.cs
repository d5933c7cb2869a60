/*
 * Holds only a series code, a description and a three-state closed flag; DisplayValue gives "Serie
 * - Descripcion", for example "P1 - Anual".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_previsionesDto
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
