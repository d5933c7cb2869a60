/*
 * Holds one opportunity row with its foreign keys next to the names they resolve to. For example,
 * Fk_etapa sits beside Etapa_nombre, Fk_origen beside Origen_nombre, and Fk_persona beside
 * Persona_nombre and the location fields. It adds counters for lines, offers, activities and
 * pending tasks. All members are plain properties; counts and texts are read as supplied and are
 * not computed here.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen;

    /// <summary>
    /// Vista de oportunidades con descripciones de casos (FK) aplicadas.
    /// </summary>
    public class V_OportunidadesDescripcionesDto
    {
    /// <summary>
    /// Id is a long here, unlike the Guid keys of the production-order DTOs.
    /// </summary>
    public long Id { get; set; }

    [StringLength(200)]
    public string? Titulo { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    public int? Fk_contacto { get; set; }

    public int Fk_etapa { get; set; }

    public decimal? Importe { get; set; }

    public decimal? Importe_ponderado { get; set; }

    public decimal? Cantidad { get; set; }

    public DateTime Fecha_creacion { get; set; }

    public DateTime? Fecha_cierre_estimada { get; set; }

    public DateTime? Fecha_cierre_real { get; set; }

    public int? Fk_motivo_descarte { get; set; }

    [StringLength(500)]
    public string? Observaciones_descarte { get; set; }

    public int? Fk_usuario { get; set; }

    [StringLength(15)]
    public string? Fk_representante { get; set; }

    /// <summary>
    /// Posicion and Fk_etapa are non-nullable ints, so an unset instance reports 0 for both.
    /// </summary>
    public int Posicion { get; set; }

    /// <summary>
    /// Notas has no StringLength attribute, and neither does Lineas_descripciones, so validation
    /// imposes no length limit on them.
    /// </summary>
    public string? Notas { get; set; }

    public int? Fk_origen { get; set; }

    public int? Fk_detalle_origen { get; set; }

    public byte? Prioridad { get; set; }

    /// <summary>
    /// Eliminada is a plain bool, so a newly constructed instance reads false.
    /// </summary>
    public bool Eliminada { get; set; }

    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(50)]
    public string? Usuario_modificacion { get; set; }

    [StringLength(403)]
    public string? Persona_nombre { get; set; }

    [StringLength(100)]
    public string? Persona_pais { get; set; }

    /// <summary>
    /// Persona_pais_iso2 is limited to 2 characters: a two-letter value passes validation and a
    /// three-letter one fails.
    /// </summary>
    [StringLength(2)]
    public string? Persona_pais_iso2 { get; set; }

    public short? Persona_fk_pais { get; set; }

    [StringLength(100)]
    public string? Persona_provincia { get; set; }

    [StringLength(100)]
    public string? Persona_municipio { get; set; }

    [StringLength(200)]
    public string? Contacto_nombre { get; set; }

    [StringLength(403)]
    public string? Representante_nombre { get; set; }

    [StringLength(100)]
    public string? Etapa_nombre { get; set; }

    public int? Fk_pipeline { get; set; }

    [StringLength(100)]
    public string? Pipeline_nombre { get; set; }

    [StringLength(100)]
    public string? Origen_nombre { get; set; }

    [StringLength(100)]
    public string? Detalle_origen_nombre { get; set; }

    [StringLength(100)]
    public string? Motivo_descarte_nombre { get; set; }

    /// <summary>
    /// Num_lineas, Num_ofertas, Num_actividades and Num_tareas_pendientes are non-nullable ints
    /// defaulting to 0, whereas Fecha_ultima_actividad and Proxima_tarea_vencimiento are nullable
    /// dates.
    /// </summary>
    public int Num_lineas { get; set; }

    public string? Lineas_descripciones { get; set; }

    public int Num_ofertas { get; set; }

    public int Num_actividades { get; set; }

    public DateTime? Fecha_ultima_actividad { get; set; }

    public int Num_tareas_pendientes { get; set; }

    public DateTime? Proxima_tarea_vencimiento { get; set; }
    }
