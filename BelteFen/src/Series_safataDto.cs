/*
 * Holds a series code, description, nullable last number and closed flag, with no forcing flag.
 * DisplayValue joins Serie and Descripcion.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_safataDto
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

        public Int64? Ultimo_numero { get; set; }

        public Boolean? Cerrada { get; set; }
    }
}
