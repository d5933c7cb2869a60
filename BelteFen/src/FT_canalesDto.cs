using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>
    /// Code and description lookup; the code is limited to four characters.
    /// </summary>
    public class FT_canalesDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(250)]
        public string Descripcion { get; set; }
    }
}
