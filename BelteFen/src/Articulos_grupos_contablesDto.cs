/*
 * A code and description pair keyed by a short Codigo, with no logic.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Articulos_grupos_contablesDto
    {
        public short Codigo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
      }
}
