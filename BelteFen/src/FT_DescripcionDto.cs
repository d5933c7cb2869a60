/*
 * Holds a code of up to four characters and a description of up to 250 characters, plus an
 * optional long Fk_documentacion.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class FT_DescripcionDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(250)]
        public string Descripcion { get; set; }
        public long? Fk_documentacion { get; set; }
    }
}
