namespace BelteFen;

/// <summary>
/// Action of a designation of origin; section and task fields are filled only for header rows.
/// </summary>
public class V_Denom_origen_accionesDto
{
    public Guid Id { get; set; }
    public Int16 Fk_Do { get; set; }
    public Int64 Fk_accion { get; set; }
    /// <summary>
    /// Descripcion and the answer and info texts have no length limit here.
    /// </summary>
    public string? Descripcion { get; set; }
    /// <summary>
    /// Non-nullable byte, so the data format of the action defaults to 0 when not set.
    /// </summary>
    public byte Formato_datos_accion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_corta { get; set; }
    /// <summary>
    ///       /// Para las cabeceras que están asociadas a la sección
    /// </summary>
    public Int16? Fk_expediente_seccion_habitual { get; set; }
    /// Para las cabeceras que están asociadas a la sección
    [System.ComponentModel.DataAnnotations.StringLength(150)]
    public string? DescSeccion { get; set; }
    public int? Orden { get; set; }
    /// <summary>
    /// Para la gestión de las tareas de cabeceras (seccion)
    /// </summary>
    public int? Fk_expediente_tareas_generales { get; set; }
    /// <summary>
    /// Para la gestión de las tareas de cabeceras (descripcion)
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? DescTarea { get; set; }
    public string? Respuesta_si { get; set; }
    public string? Respuesta_no { get; set; }
    public string? Respuesta_na { get; set; }
    public string? Info_valoracion { get; set; }
    public string? Info_tipificacion { get; set; }
    /// <summary>
    /// A nullable withdrawal date; null means no date has been recorded.
    /// </summary>
    public DateTime? Fecha_baja { get; set; }
    /// <summary>
    /// The sort text allows 61 characters, separate from the numeric Orden.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(61)]
    public string? StrOrden { get; set; }

    public string? Info_accion_correctora { get; set; }
    public string? Info_analisis_desviacion { get; set; }

    public DateTime? Fecha_inicio { get; set; }
    public DateTime? Fecha_fin { get; set; }

}
