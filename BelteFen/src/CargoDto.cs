/*
 * Carries an int Codigo with a 20-character short description and a 100-character full
 * description.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class CargoDto
    {
        public int Codigo { get; set; }
        [StringLength(20)]
        public string Desc_corta { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
      }
}
