/*
 * Describes one type by a short Codigo, with a Tipos_op_permitidos string, report display settings
 * and a Consumible_trazabilidad flag.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_tiposDto
    {
        public short Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        [StringLength(50)]
        public string Tipos_op_permitidos { get; set; }
        public bool mostrar_en_rpt_FT_Articulos { get; set; }
        /// <summary>
        /// This field is nullable, so a row may carry no order value.
        /// </summary>
        public int? orden_rpt_FT_Articulos { get; set; }
        public bool Consumible_trazabilidad { get; set; }
      }
}
