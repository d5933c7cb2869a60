/*
 * Holds one row with a short code, description and Aux_codigo; DisplayValue joins them as "Codigo
 * - Descripcion", e.g. 3 and "X" give "3 - X".
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen 
{
    public class Ivas_grupos_articulosDto
    {
        public string DisplayValue { get => Codigo.ToString() + " - " + Descripcion; }

        public short Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        [StringLength(10)]
        public string Aux_codigo { get; set; }
    }
}
