/*
 * A code and description pair, with a 10-character Codigo and a 100-character Descripcion under
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class CalibresDto
    {
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
      }
}
