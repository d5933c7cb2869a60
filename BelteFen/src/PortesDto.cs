/*
 * Holds values in settable properties; each is a nullable string whose cap is checked only by
 * DataAnnotations validation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class PortesDto
    {
        [StringLength(8)]
        public string? Codigo { get; set; }
        [StringLength(100)]
        public string? Descripcion { get; set; }
        /// <summary>
        /// Limited to one character, so "AB" fails validation while "A" or null passes.
        /// </summary>
        [StringLength(1)]
        public string? Abreviatura_aragones { get; set; }
        [StringLength(2)]
        public string? Codigo_sage { get; set; }
        

    }
}
