/*
 * A document type entry with an int id, a 3-character codigo and a 50-character descripcion under
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class buzon_tipo_documentoDto
    {
        public int id { get; set; }
        [StringLength(3)]
        public string codigo { get; set; }
        [StringLength(50)]
        public string descripcion { get; set; }
      }
}
