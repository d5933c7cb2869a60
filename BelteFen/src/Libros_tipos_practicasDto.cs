/*
 * Holds a code of at most two characters and a description of at most 200 characters, both
 * nullable strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Libros_tipos_practicasDto
    {
        [StringLength(2)]
        public string Codigo { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
    }
}
