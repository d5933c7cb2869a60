/*
 * Holds one Tipo_informe record: a short Codigo and a Descripcion of up to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipo_informeDto
    {
        public short Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        public Tipo_informeDto() {  }
    }
}
