/*
 * Holds an int Codigo, which defaults to 0, and a description of up to 200 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class LibrosDto
    {
        public int Codigo { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
    }
}
