/*
 * Holds one series with a nullable last number and closed flag. DisplayValue joins Serie and
 * Descripcion as "Serie - Descripcion" each time it is read.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_documentos_sepaDto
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
