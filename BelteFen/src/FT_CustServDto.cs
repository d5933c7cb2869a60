/*
 * Holds a code of at most four characters and a description of at most 250 characters, both
 * nullable strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class FT_CustServDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(250)]
        public string Descripcion { get; set; }
    }
}
