/*
 * Holds one series with a nullable last number and a three-state closed flag. DisplayValue builds
 * "Serie - Descripcion" from the current values each time it is read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_carga_descargaDto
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

        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
