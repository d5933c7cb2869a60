/*
 * Holds one record as plain auto-properties with no logic. Codes are stored alongside related
 * texts: Fk_destinatario next to the Dest_ fields, Fk_transportista next to Nombre_transportista
 * and Transportista_nif, and Fk_centro_salida next to the Centro_ fields. Nothing keeps a code and
 * its texts in step, so changing one leaves the others as they were. Every string has a
 * StringLength maximum that only DataAnnotations validation enforces. Apart from Id and
 * Numero_referencia, every member is nullable.
 */
namespace BelteFen;
public class V_DavDto
{
    public Guid Id { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Serie { get; set; }
    public long Numero_referencia { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Usuario_creacion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Usuario_modificacion { get; set; }
    public DateTime? Fecha_creacion { get; set; }
    public DateTime? Fecha_modificacion { get; set; }
    public DateTime? Fecha_expedicion { get; set; }
    /// <summary>
    /// Fk_centro_salida is an int? here, whereas V_CopagesDto and the line records use a
    /// non-nullable Fk_centro, so a missing centre is null here rather than 0.
    /// </summary>
    public int? Fk_centro_salida { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_destinatario { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Fk_transportista { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(500)]
    public string? Indicaciones_transportista { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(500)]
    public string? Lugar_de_entrega { get; set; }
    /// <summary>
    /// Autoridad_competente_lugar_salida, Datos_complementarios_ac, Controles_ac and Autorizado_por
    /// share the 1000-character limit, twice that of Indicaciones_transportista and
    /// Lugar_de_entrega.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string? Autoridad_competente_lugar_salida { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string? Datos_complementarios_ac { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(500)]
    public string? Certificados { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string? Controles_ac { get; set; }
    public int? Fk_empresa { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Firma_nombre { get; set; }
    /// <summary>
    /// Firma_fecha is independent of Fecha_expedicion and of the creation and modification dates,
    /// and no ordering between them is checked.
    /// </summary>
    public DateTime? Firma_fecha { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Firma_localidad { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string? Autorizado_por { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Numero_autorizacion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Empresa_descripcion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Empresa_telefono { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Empresa_cif { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? Nombre_transportista { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Transportista_nif { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Desc_centro { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Centro_cae { get; set; }
    /// <summary>
    /// The centre and destination address fields have different limits: Centro_direccion allows 50
    /// characters but Dest_dir allows 100, so the same 80-character address validates only as
    /// Dest_dir.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Centro_direccion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Centro_municipio { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Centro_cp { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Dest_nif { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(403)]
    public string? Dest_nombre { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Dest_cae { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Dest_dir { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Dest_municipio { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Dest_cp { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Medio_transporte { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Matricula { get; set; }
    /// <summary>
    /// SerieTipoDoc, Serie_documento and Numero_documento are all nullable, so a record may carry
    /// none of them.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? SerieTipoDoc { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(4)]
    public string? Serie_documento { get; set; }
    public long? Numero_documento { get; set; }
}
