/*
 * Carries one parameter setting with an int Id and an optional Fk_seccion, and has no logic.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Param_analisis_seccionDto { 
    
    [StringLength(2)] public string Tipo_seccion { get; set; }
    public int Codigo_parametro { get; set; }
    /// <summary>
    /// The plain bools here read false when unset. The bool? flags below start as null, a third
    /// state a reader must handle apart from false.
    /// </summary>
    public bool Obligatorio { get; set; }
    public bool Obligatorio_liquidacion { get; set; }
    [StringLength(50)] public string Valor_por_defecto { get; set; }
    public bool Ver_en_cosechas { get; set; }
    public bool?  No_imprimir_en_liquidaciones { get; set; }
    public bool?  Ver_en_bascula { get; set; }
    public bool?  Obligatorio_en_bascula { get; set; }
    public bool?  No_imprimir_en_albaran { get; set; }
    public int Id { get; set; }
    public int?  Fk_seccion { get; set; }
}
}
