/*
 * Describes a carga descarga series with its last number and closed flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_carga_descargaDto
    {
        /// <summary>
        /// Built on each read as Serie, " - ", Descripcion, so "A" and "Main" give "A - Main"; it
        /// has no setter.
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
    }
}
