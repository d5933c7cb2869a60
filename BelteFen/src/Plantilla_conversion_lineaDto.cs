/*
 * Holds values in settable properties with no behaviour; the length caps apply only when
 * DataAnnotations validation runs.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class Plantilla_conversion_lineaDto
    {
        public long Codigo { get; set; }
        public int Fk_plantilla { get; set; }
        [StringLength(100)]
        public string? Codigo_origen { get; set; }
        /// <summary>
        /// Capped at 22 characters, unlike the 100 allowed on either neighbour.
        /// </summary>
        [StringLength(22)]
        public string? Codigo_destino { get; set; }
        [StringLength(100)]
        public string? Codigo_extra { get; set; }
        

    }
}
