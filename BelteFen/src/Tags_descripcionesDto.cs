/*
 * Holds one Tags_descripciones record keyed by a long Codigo, with Descripcion limited to 30
 * characters.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tags_descripcionesDto
    {
        public long Codigo { get; set; }
        [StringLength(30)]
        public string Descripcion { get; set; }
        public Tags_descripcionesDto() {  }
    }
}
