/*
 * Holds one line record as plain auto-properties with no logic. It carries several Guid values
 * (Id, Id_copage, Fk_cabecera, Fk_movimiento, Fk_alb_liq_lin) without relating them to one
 * another. Every string property has a StringLength maximum that only DataAnnotations validation
 * checks, and null passes it. Quantities, prices and percentages are stored as given: nothing
 * derives one from another or checks a range.
 */
namespace BelteFen;

public class V_CopagesLineasDto
{
    public int Fk_centro { get; set; }
    /// <summary>
    /// Id_copage is a non-nullable Guid while Fk_cabecera is nullable, so a line can carry the
    /// first without the second, and nothing requires the two to match.
    /// </summary>
    public Guid Id_copage { get; set; }
    public Guid Id { get; set; }
    public Guid? Fk_cabecera { get; set; }
    public decimal? Precio { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Fk_serie { get; set; }

    public long Numero { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_almacen { get; set; }
    public decimal? Grado_oficial { get; set; }
    public decimal? Grado { get; set; }
    /// <summary>
    /// C o S
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(1)]
    public string? E_S { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Lote { get; set; }

    /// <summary>
    /// Cantidad and Cantidad_kg are separate values and the class does no unit conversion, so
    /// setting Cantidad to 10 leaves Cantidad_kg null unless it is set too.
    /// </summary>
    public decimal? Cantidad { get; set; }
    public decimal? Cantidad_kg { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(500)]
    public string? Observaciones { get; set; }
    public short? Numero_linea { get; set; }
    public Guid? Fk_movimiento { get; set; }
    /// <summary>
    /// Añada and Añada_tabla_lotes are two independent nullable ints, and nothing reconciles them
    /// when they differ.
    /// </summary>
    public int? Añada { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Lote_etiqueta { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_articulo { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_almacenes { get; set; }
    public DateTime? Fecha { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo_agrupacion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_articulo_agrupacion { get; set; }
    public short? Fk_do { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_do { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Fk_color { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_color { get; set; }
    public decimal? Capacidad { get; set; }
    public decimal? Pmp_lote { get; set; }
    public decimal? Pmp { get; set; }
    public short? Codigo_reparto { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Descripcion_tipo_reparto { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(12)]
    public string? Codigo_cc { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Descripcion_cc { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Fk_tipo_movimiento { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Serie_tipo_movimiento { get; set; }
    public int? Añada_tabla_lotes { get; set; }
    public Guid? Fk_alb_liq_lin { get; set; }
    /// <summary>
    /// Serie_alb_liq allows 6 characters while Fk_serie allows 4, so a six-character series is
    /// valid here but fails validation in Fk_serie.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(6)]
    public string? Serie_alb_liq { get; set; }
    public long? Numero_alb_liq { get; set; }
    public short? Linea_alb_liq { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Volante_eco { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Volante_otros { get; set; }
    /// <summary>
    /// At 4000 characters this is the widest limit on the line. Longer text fails validation rather
    /// than being cut.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(4000)]
    public string? Socios_alb_liq { get; set; }
    /// <summary>
    /// Num_eti_desde and Num_eti_hasta are not checked against each other, so a desde of 500 with a
    /// hasta of 100 is kept as is.
    /// </summary>
    public long? Num_eti_desde { get; set; }
    public long? Num_eti_hasta { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_persona { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompleto { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_unidad { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Desc_unidad_breve { get; set; }
    /// <summary>
    /// Forzar_precio is a bool?, so it has three states, and null is distinct from false for any
    /// code that reads it.
    /// </summary>
    public bool? Forzar_precio { get; set; }
    public DateTime? Fecha_hora { get; set; }
    public decimal? Rendimiento { get; set; }
    /// <summary>
    /// Lote_ref_salida has the same 20-character limit as Lote and Lote_etiqueta.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Lote_ref_salida { get; set; }
    /// <summary>
    /// % aplicado en el día al movimiento [Tabla PorcentajeArticuloSalida]
    /// </summary>
    public decimal? PorcentajeMov { get; set; }
}
