/*
 * Holds one Tipos_cyc record: an int Codigo and a Descripcion of up to 100 characters.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipos_cycDto
    {
        public int Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public Tipos_cycDto() {  }
    }
}
