/*
 * Describes a hojas carga series with its last number and closed flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_hojas_cargaDto
    {
        /// <summary>
        /// Computed on each read, so Serie "H" and Descripcion "Main" give "H - Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
    }
}
