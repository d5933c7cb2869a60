/*
 * A short-coded row with description, notes and a code-plus-description display label.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Personas_grupos_dtoDto
    {
        public string DisplayValue
        {
            // Built on every read, so it tracks later changes to either field.
            get { return this.Codigo.ToString() + " - " + this.Descripcion; }
        }

        public short Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [StringLength(500)]
        public string Notas { get; set; }
    }
}
