/*
 * Carries a Codigo of at most four characters and its Descripcion.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;

    public class ComarcasDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
    }
}
