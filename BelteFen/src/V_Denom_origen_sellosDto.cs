/*
 * Holds one record as plain auto-properties with no logic, and every string has a length limit for
 * DataAnnotations validation.
 */
namespace BelteFen;

public class V_Denom_origen_sellosDto
{
    public Guid Id { get; set; }
    public Int16 Fk_Do { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_do { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Serie { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Descripcion { get; set; }
    public DateTime? Fecha { get; set; }
    /// <summary>
    /// The three numbers are independent nullable ints. Nothing checks that Ultimo_numero lies
    /// between Numero_desde and Numero_hasta, or that desde is not above hasta.
    /// </summary>
    public int? Numero_desde { get; set; }
    public int? Numero_hasta { get; set; }
    public int? Ultimo_numero { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Tipo_seccion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(50)]
    public string? Desc_tipo_seccion { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(10)]
    public string? Codigo_rvc { get; set; }
}
