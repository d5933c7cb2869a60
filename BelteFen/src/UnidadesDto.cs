/*
 * Holds one Unidades record keyed by a short Codigo. Its string codes have limits of 10, 2, 3 and
 * 1 characters.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class UnidadesDto
    {
        public short Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        [StringLength(10)]
        public string Descripcion_breve { get; set; }
        [StringLength(2)]
        public string Aux_codigo { get; set; }
        [StringLength(3)]
        public string Codigo_silicie { get; set; }
        /// <summary>
        /// Codigo_unidad_reto holds at most one character.
        /// </summary>
        [StringLength(1)]
        public string Codigo_unidad_reto { get; set; }
        public UnidadesDto() {  }
    }
}
