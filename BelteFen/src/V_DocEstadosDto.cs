/*
 * Holds one record as plain auto-properties with no logic. Only Numero and Fk_centro are
 * non-nullable.
 */
namespace BelteFen;
public class V_DocEstadosDto
{
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Tipo_doc { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(6)]
    public string? Serie { get; set; }
    public long Numero { get; set; }
    public DateTime? Fecha_hora { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Fk_persona { get; set; }
    public int Fk_centro { get; set; }
    public byte? Estado_asociado { get; set; }
    public byte? Estado_carga { get; set; }
    public decimal? Cantidad { get; set; }
    public decimal? Cantidad_asociada { get; set; }
    public decimal? Cantidad_anulada { get; set; }
    /// <summary>
    /// Cantidad_pendiente is stored as given. It is not computed from Cantidad, Cantidad_asociada
    /// and Cantidad_anulada.
    /// </summary>
    public decimal? Cantidad_pendiente { get; set; }
    public int? Lineas { get; set; }
}
