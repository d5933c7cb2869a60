/*
 * Holds a short Codigo, a Descripcion of up to 100 characters and a Debe_haber string of at most
 * one character.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;

    public partial class ConceptosDto
    {
        public ConceptosDto()
        {
        }

        public short Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(1)]
        public string Debe_haber { get; set; }
    }
}
