/*
 * Holds a code of up to ten characters and a description of up to 300 characters, both nullable
 * strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Libros_clase_doc_acompDto
    {
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(300)]
        public string Descripcion { get; set; }
    }
}
