/*
 * Represents one pending production-order row with all of its columns as auto-properties and no
 * logic. It covers numbering, article and quantities, planned and actual dates and times, state,
 * price, the users and dates of each stage, the sales-order link, lot data and planning notes.
 * Unlike the three consultation DTOs it has no VistaOpPendientes section and no Desc_articulo or
 * Desc_estado texts, and it adds the Bloqueo byte array. Value types left unset take their
 * defaults, so Cantidad reads 0, Tipo_op reads 0 and Control_materiales reads false.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen;

    public class V_Op_pendientesDto
    {
    public Guid Id { get; set; }

    [StringLength(4)]
    public string? Fk_serie { get; set; }

    public long Numero { get; set; }

    [StringLength(22)]
    public string Fk_articulo { get; set; } = null!;

    public decimal Cantidad { get; set; }

    public decimal? Cantidad_real { get; set; }

    public DateTime? Fecha { get; set; }

    public DateTime? Fecha_entrega { get; set; }

    [StringLength(15)]
    public string? Fk_persona { get; set; }

    public DateTime? Fecha_caducidad { get; set; }

    /// <summary>
    /// Hora_inicio and Hora_fin are nullable TimeSpan values kept apart from Fecha_inicio and
    /// Fecha_fin, so a full start or end moment needs the date and the time combined.
    /// </summary>
    public TimeSpan? Hora_inicio { get; set; }

    public TimeSpan? Hora_fin { get; set; }

    public DateTime? Fecha_inicio { get; set; }

    public DateTime? Fecha_fin { get; set; }

    public byte? Estado { get; set; }

    public decimal? Precio { get; set; }

    public decimal? Importe { get; set; }

    [StringLength(500)]
    public string? Observaciones { get; set; }

    /// <summary>
    /// Bloqueo is a nullable byte array, and == on arrays compares references, not contents. Two
    /// separately read values with equal bytes compare unequal unless checked element by element,
    /// for example with SequenceEqual.
    /// </summary>
    public byte[]? Bloqueo { get; set; }

    public int Fk_centro { get; set; }

    [StringLength(15)]
    public string? Fk_almacen { get; set; }

    public DateTime? Fecha_inicio_real { get; set; }

    public DateTime? Fecha_fin_real { get; set; }

    public decimal? Tiempo_invertido { get; set; }

    public int? Prioridad { get; set; }

    /// <summary>
    /// The Usuario_ and Fecha_ pairs for propuesta, lanzada and cerrada are all optional and
    /// independent; nothing here orders the dates or requires a user when a date is set.
    /// </summary>
    [StringLength(30)]
    public string? Usuario_propuesta { get; set; }

    [StringLength(30)]
    public string? Usuario_lanzada { get; set; }

    [StringLength(30)]
    public string? Usuario_cerrada { get; set; }

    public DateTime? Fecha_propuesta { get; set; }

    public DateTime? Fecha_lanzada { get; set; }

    public DateTime? Fecha_cerrada { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta { get; set; }

    [StringLength(20)]
    public string? Fk_ficha_tecnica { get; set; }

    [StringLength(15)]
    public string? Id_auxiliar { get; set; }

    public Guid? Fk_ped_venta_linea { get; set; }

    public Guid? Fk_calidad { get; set; }

    public int? Añada { get; set; }

    [StringLength(20)]
    public string? Lote { get; set; }

    [StringLength(10)]
    public string? Fk_maquina { get; set; }

    public DateTime? Fecha_consumo_preferente { get; set; }

    public byte Tipo_op { get; set; }

    [StringLength(4)]
    public string? Ped_venta_serie { get; set; }

    public long? Ped_venta_numero { get; set; }

    /// <summary>
    /// Ped_venta_linea is a short while Ped_venta_numero is a long. These fields sit beside the
    /// Guid Fk_ped_venta_linea, and nothing here keeps the two kinds of reference consistent.
    /// </summary>
    public short? Ped_venta_linea { get; set; }

    public bool Control_materiales { get; set; }

    /// <summary>
    /// Lote_granel, Campo_filtro and Fk_operario are non-nullable strings initialized with null!,
    /// so they are null until assigned, and StringLength alone does not reject null.
    /// </summary>
    [StringLength(50)]
    public string Lote_granel { get; set; } = null!;

    [StringLength(22)]
    public string? Codigo_articulo_tipo_palet { get; set; }

    [StringLength(20)]
    public string Campo_filtro { get; set; } = null!;

    public bool? Ultimo_cierre_parcial { get; set; }

    public bool? Pdte_supervision { get; set; }

    public decimal? Dato_referencia { get; set; }

    public int? Ref_numerica { get; set; }

    public decimal? Grado_enologico { get; set; }

    public decimal? Grado_etiqueta { get; set; }

    public DateTime? Cierre_planificacion { get; set; }

    [StringLength(30)]
    public string? Usuario_cierre_planificacion { get; set; }

    [StringLength(1000)]
    public string? Notas_planificacion { get; set; }

    public decimal? Cantidad_proxima_produccion { get; set; }

    public int? Orden { get; set; }

    [StringLength(30)]
    public string? Usuario_modificacion { get; set; }

    public DateTime? Fecha_modificacion { get; set; }

    /// <summary>
    /// Situacion_anterior allows up to 2000 characters, the longest limit in this class; a
    /// 2001-character value fails validation.
    /// </summary>
    [StringLength(2000)]
    public string? Situacion_anterior { get; set; }

    [StringLength(10)]
    public string Fk_operario { get; set; } = null!;

    public bool? Visible_etiquetas { get; set; }

    public bool? Km0 { get; set; }

    [StringLength(500)]
    public string? Observaciones_op { get; set; }

    public decimal? Cantidad_prevista_prod { get; set; }
    }
