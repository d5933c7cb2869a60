/*
 * Holds only the Serie and Descripcion of a liquidaciones terceros series.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_liquidaciones_tercerosDto
    {
        /// <summary>
        /// Computed on each read, so "T" and "Main" give "T - Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
    }
}
