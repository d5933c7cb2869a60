using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Lookup for the four-character code fields on the technical sheet.
    /// </summary>
    public class FT_com_onsDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(150)]
        public string Descripcion { get; set; }
    }
}
