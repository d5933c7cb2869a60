/*
 * Carries one record's values and has no behavior. The StringLength limits are metadata that take
 * effect only when a DataAnnotations validator is run on the object.
 */
using System;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Param_analisi_automatismosDto { 
    
    public Guid Id { get; set; }
    public int?  Fk_seccion { get; set; }
    public int?  Fk_campaña { get; set; }
    [StringLength(22)] public string Fk_articulo { get; set; }
    public DateTime?  Fecha_desde { get; set; }
    public DateTime?  Fecha_hasta { get; set; }
    public int?  Fk_param_buscar { get; set; }
    /// <summary>
    /// Both bounds are nullable, and nothing here requires Valor_desde to be at most Valor_hasta.
    /// </summary>
    public decimal?  Valor_desde { get; set; }
    public decimal?  Valor_hasta { get; set; }
    [StringLength(50)] public string Valor_texto_opcion { get; set; }
    public int?  Fk_param_actualizar { get; set; }
    [StringLength(50)] public string Valor_actualizar { get; set; }
}
}
