/*
 * Describes a previsiones series with only Serie, Descripcion and a closed flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_previsionesDto
    {
        /// <summary>
        /// Computed on each read, so "X" and "Main" give "X - Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public bool? Cerrada { get; set; }
    }
}
