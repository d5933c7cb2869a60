/*
 * Holds a Codigo of at most 10 characters and a Descripcion of at most 200, with no logic.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Param_analisis_gruposDto { 
    
    [StringLength(10)] public string Codigo { get; set; }
    [StringLength(200)] public string Descripcion { get; set; }
}
}
