/*
 * Describes one group by an integer Codigo, with a description, notes, a class reference and
 * several flags and percentages, and no behaviour.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_gruposDto
    {
        public int Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        public bool No_mostrar_en_abc { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
        [StringLength(10)]
        public string Fk_clase { get; set; }
        /// <summary>
        /// This is a nullable bool, so it has three states (true, false or unset), unlike the plain
        /// bool No_mostrar_en_abc.
        /// </summary>
        public bool? Estadistica_powerbi { get; set; }
        public byte? Num_clase_agrup { get; set; }
        public decimal? Pc_incremento_pell { get; set; }
        public decimal? Pc_subproducto_generado { get; set; }
      }
}
