/*
 * Holds a minimal warehouse reference. Both fields are marked Required and length-limited for
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class AlmacenesShortDto
    {
        [StringLength(15), Required]
        public string Codigo { get; set; }

        [StringLength(100), Required]
        public string Descripcion { get; set; }
    }
}
