/*
 * Holds a tariff code of up to 10 characters with its description; DisplayValue joins them as
 * "Codigo - Descripcion", and a null part becomes empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Codigos_arancelariosDto
    {
        public string DisplayValue
        { get { return this.Codigo + " - " + this.Descripcion; } }

        [StringLength(10)]
        public string Codigo { get; set; }

        [StringLength(200)]
        public string Descripcion { get; set; }
    }
}
