/*
 * Describes an otros documentos series with its last number, closed flag and Report_habitual.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_otros_documentosDto
    {
        /// <summary>
        /// Joins Serie and Descripcion with " - " on each read, so "O" and "Main" give "O - Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
    }
}
