/*
 * Holds one Terminales record keyed by a short Codigo, so a key can range from -32768 to 32767.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class TerminalesDto
    {
        public short Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(500)]
        public string Notas { get; set; }
        /// <summary>
        /// Sufijo_cc_cierre_caja allows 10 characters and Fk_cc_caja_movimientos allows 12.
        /// </summary>
        [StringLength(10)]
        public string Sufijo_cc_cierre_caja { get; set; }
        [StringLength(12)]
        public string Fk_cc_caja_movimientos { get; set; }
        [StringLength(10)]
        public string Codigo_icg { get; set; }
        public TerminalesDto() {  }
    }
}
