/*
 * Carries one settings row keyed by a byte Codigo. Ver_todos_clientes is bool?, so null stays
 * distinct from false.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Parametros_app_visitasDto { 
    
    public byte Codigo { get; set; }
    [StringLength(4)] public string Fk_tipo_incidencia { get; set; }
    [StringLength(20)] public string Fk_proyecto { get; set; }
    public bool?  Ver_todos_clientes { get; set; }
}
}
