/*
 * Holds one vias_publicas record. Codigo and Codigo_sage share a 5-character limit, and
 * Descripcion allows 100.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class vias_publicasDto
    {
        [StringLength(5)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(5)]
        public string Codigo_sage { get; set; }
        public vias_publicasDto() {  }
    }
}
