/*
 * Holds one record as plain auto-properties with no logic. It combines identity numbers, two
 * status bytes with their _texto strings, transport data and the Estado_subida group of fields.
 * Each status byte and its text are stored separately, and nothing derives one from the other.
 * Every string has a StringLength maximum that only DataAnnotations validation checks.
 */
namespace BelteFen;
public class V_DecaDto
{
    public Guid Id { get; set; }
    public int Empresa_deca { get; set; }
    public int Numero_deca { get; set; }
    /// <summary>
    /// SerieTipoDoc allows 2 characters here but 4 in V_DavDto, so a four-character value moved
    /// across fails validation here.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? SerieTipoDoc { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Serie { get; set; }
    public long Numero { get; set; }
    /// <summary>
    /// Ejercicio is an Int16, so it holds values from -32768 to 32767.
    /// </summary>
    public Int16 Ejercicio { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Tipo_documento { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Contraparte { get; set; }
    public byte Estado { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(7)]
    public string? Estado_texto { get; set; }
    public int Version_actual { get; set; }
    /// <summary>
    /// Fecha_emision is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
    /// rather than null, unlike Fecha_anulacion.
    /// </summary>
    public DateTime Fecha_emision { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Usuario_emision { get; set; }
    public DateTime? Fecha_anulacion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(64)]
    public string? Token { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Url { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Cargador_nombre { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Cargador_nif { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Transportista_codigo { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Transportista_nombre { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string? Transportista_nif { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(619)]
    public string? Origen { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(619)]
    public string? Destino { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(1000)]
    public string? Naturaleza { get; set; }
    public decimal? Peso_kg { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(100)]
    public string? Magnitud_alternativa { get; set; }
    public DateTime? Fecha_transporte { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Matricula_vehiculo { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(15)]
    public string? Matricula_remolque { get; set; }
    public byte Estado_subida { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(9)]
    public string? Estado_subida_texto { get; set; }
    public DateTime? Fecha_pdf { get; set; }
    public DateTime? Fecha_subida { get; set; }
    /// <summary>
    /// Intentos_subida is a plain int that the class never increments. It reads 0 until it is set.
    /// </summary>
    public int Intentos_subida { get; set; }
    /// <summary>
    /// An error text longer than 500 characters fails validation. Nothing shortens it on
    /// assignment.
    /// </summary>
    [System.ComponentModel.DataAnnotations.StringLength(500)]
    public string? Ultimo_error_subida { get; set; }
    public DateTime? Fecha_fin_servicio { get; set; }
}
