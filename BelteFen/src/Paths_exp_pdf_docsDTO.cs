/*
 * Maps a Serie_tipo_doc of up to 4 characters to a Ubicacion string of up to 260 characters, with
 * no logic.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Paths_exp_pdf_docsDto { 
    
    [StringLength(4)] public string Serie_tipo_doc { get; set; }
    [StringLength(260)] public string Ubicacion { get; set; }
}
}
