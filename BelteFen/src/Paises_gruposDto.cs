/*
 * Data holder with an int Codigo, a Descripcion capped at 100 characters and Notas capped at 500;
 * it has no behavior.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Paises_gruposDto
    {
        public int Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
    }
}
