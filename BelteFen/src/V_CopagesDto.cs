/*
 * Holds one record as read/write auto-properties with no logic of its own, so every value comes
 * from whatever code fills the object. Every string property has a StringLength maximum, which
 * applies only when DataAnnotations validation runs, and a null string passes it. Non-nullable
 * members such as Id, Numero, Fk_centro and Tipo_proceso read as their type's default when never
 * set, while the nullable ones stay null. Codes and their Desc_ texts are stored side by side, as
 * are the signature counters, and nothing keeps them consistent.
 */
namespace BelteFen;
public class V_CopagesDto
{
    public Guid Id { get; set; }
    /// <summary>
    /// Assigning a longer string neither throws nor truncates: a five-character Fk_serie is
    /// reported only when the object is validated.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Fk_serie { get; set; }
    public long Numero { get; set; }
    public DateTime? Fecha { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(500)]
    public string? Observaciones { get; set; }
    public int Fk_centro { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Usuario_creacion { get; set; }
    public DateTime? Fecha_creacion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_serie { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_centro { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Desc_estado { get; set; }
    /// <summary>
    /// Estado holds 0 to 255 or null, and nothing derives Desc_estado from it.
    /// </summary>
    public byte? Estado { get; set; }
    public Guid? Fk_calidad { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Fk_maquina { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(150)]
    public string? Desc_maquina { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Serie_tipo_movimiento { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_serie_tipo_movimiento { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Usuario_propuesta { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Usuario_validacion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Usuario_finalizacion { get; set; }
    public DateTime? Fecha_propuesta { get; set; }
    public DateTime? Fecha_validacion { get; set; }
    public DateTime? Fecha_finalizacion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_persona { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? NombreCompleto { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Libro_tipo_mov { get; set; }
    public long? Libro_num_mov { get; set; }

    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Numero_doc_certificacion { get; set; }
    /// <summary>
    /// The three signature counts are independent. With Num_firmas_necesarias 3 and
    /// Num_firmas_realizadas 1, the class does not set Num_firmas_pendientes to 2 or Firma_completa
    /// to false; those values come only from the code that fills the object.
    /// </summary>
    public int? Num_firmas_realizadas { get; set; }
    public byte? Num_firmas_necesarias { get; set; }
    public int? Num_firmas_pendientes { get; set; }
    public bool? Firma_completa { get; set; }
    /// Cabecera del proceso
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo_procesar { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_articulo_procesar { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_almacen_procesar { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_almacen_procesar { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Lote_procesar { get; set; }
    public decimal? Cantidad_procesar { get; set; }
    /// <summary>
    /// Unlike the header fields around it, Tipo_proceso is not nullable, so an unset value reads as
    /// 0 and looks the same as an explicit 0.
    /// </summary>
    public byte Tipo_proceso { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Lote_propuesto { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Lote_etiqueta_propuesto { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Lote_etiqueta_procesar { get; set; }
}
