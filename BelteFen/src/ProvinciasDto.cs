/*
 * Holds values in settable properties; Codigo allows 4 characters, the same cap ProyectoDto uses
 * for Fk_provincia.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class ProvinciasDto
    {
        [StringLength(4)]
        public string? Codigo { get; set; }
        [StringLength(100)]
        public string? Descripcion { get; set; }
        [StringLength(2)]
        public string? Fk_ccaa { get; set; }
        

    }
}
