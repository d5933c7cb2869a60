/*
 * Holds one line record as plain properties with no logic; Numero, Linea and Entrego_raee are
 * non-nullable, so an unset instance reads 0, 0 and false.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Documentos_raee_lineasDto
    {
        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public int Linea { get; set; }
        public int? Fk_grupo_articulo { get; set; }
        [StringLength(500)]
        public string Marca_y_modelo { get; set; }
        public decimal? Unidades { get; set; }
        [StringLength(50)]
        public string Num_serie { get; set; }
        public bool Entrego_raee { get; set; }
        /// <summary>
        /// byte? accepts null or 0 to 255, and no narrower set of values is enforced here.
        /// </summary>
        public byte? Reciclar_reutilizar { get; set; }
    }
}
