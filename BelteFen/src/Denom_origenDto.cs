/*
 * Holds Codigo, descriptive texts and a logo byte array, with StringLength limits that
 * DataAnnotations validation applies.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Denom_origenDto
    {
        /// <summary>
        /// Text form of Codigo, derived on each read; for example, 12 gives "12".
        /// </summary>
        public string CodigoString => Codigo.ToString();
        public short Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        [StringLength(10)]
        public string Codigo_rvc { get; set; }
        public string Pliego_condiciones { get; set; }
        [StringLength(100)]
        public string rpt_expepdiente_boletin_analisis { get; set; }
        /// <summary>
        /// Raw image bytes, which may be null.
        /// </summary>
        public byte[] Logo_DO { get; set; }

        
    }
}
