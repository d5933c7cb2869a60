/*
 * Data holder with a 10-character Codigo and a 100-character Descripcion; it has no behavior.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Operaciones_gruposDto
    {
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
    }
}
