/*
 * A short-coded lookup row whose display label joins code and description.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Personas_grupos_comisionesDto
    {
        public string DisplayValue
        {
            // Code 3 and description "Base" give "3 - Base".
            get { return this.Codigo.ToString() + " - " + this.Descripcion; }
        }

        public short Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }
    }
}
