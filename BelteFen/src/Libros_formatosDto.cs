/*
 * Holds a code of at most two characters and a description of at most 100 characters, both
 * nullable strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Libros_formatosDto
    {
        [StringLength(2)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
    }
}
