/*
 * Holds one Tipos_contrato record with a Codigo of up to 4 characters and a Descripcion of up to
 * 100.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipos_contratoDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public Tipos_contratoDto() {  }
    }
}
