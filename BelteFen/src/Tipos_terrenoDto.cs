/*
 * Holds one Tipos_terreno record with a 4-character Codigo and a 50-character Descripcion.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipos_terrenoDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        public Tipos_terrenoDto() {  }
    }
}
