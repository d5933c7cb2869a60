/*
 * Holds a category with a text code of up to 10 characters and a description; DisplayValue joins
 * them as "A1 - Description", and a null part becomes empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Categorias_profesionalesDto
    {
        public string DisplayValue
        { get { return this.Codigo + " - " + this.Descripcion; } }

        [StringLength(10)]
        public string Codigo { get; set; }

        [StringLength(200)]
        public string Descripcion { get; set; }
    }
}
