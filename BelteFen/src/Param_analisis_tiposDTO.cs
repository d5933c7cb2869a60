/*
 * Pairs a byte Codigo, which can only hold 0 to 255, with a Descripcion of at most 200 characters.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Param_analisis_tiposDto { 
    
    public byte Codigo { get; set; }
    [StringLength(200)] public string Descripcion { get; set; }
}
}
