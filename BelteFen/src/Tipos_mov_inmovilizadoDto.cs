/*
 * Holds one Tipos_mov_inmovilizado record. Codigo and Fk_tipo_mov_amortizacion share the same
 * 10-character limit, and Descripcion allows 200.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipos_mov_inmovilizadoDto
    {
        [StringLength(10)]
        public string Codigo { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        [StringLength(10)]
        public string Fk_tipo_mov_amortizacion { get; set; }
        public Tipos_mov_inmovilizadoDto() {  }
    }
}
