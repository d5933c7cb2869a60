/*
 * Holds one line record as plain auto-properties with no logic. It has the same quantities and int
 * indicators as V_DocLinEstadosAlbCompraDto, plus Fk_persona, Fecha_hora, Bultos and
 * Importe_total_linea.
 */
namespace BelteFen;
public class V_DocLinEstadosDto
{
    [System.ComponentModel.DataAnnotations.StringLength(30)]
    public string? Fk_persona { get; set; }
    public int Fk_centro { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Tipo_doc { get; set; }
    public Guid Id { get; set; }
    public DateTime? Fecha_hora { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(6)]
    public string? Serie { get; set; }
    public long Numero { get; set; }
    public short Linea { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Articulo_descripcion { get; set; }
    public decimal? Bultos { get; set; }
    public decimal Cantidad { get; set; }
    public decimal? Cantidad_asociada { get; set; }
    public decimal Cantidad_anulada { get; set; }
    public decimal? Cantidad_pendiente { get; set; }
    /// <summary>
    /// Importe_total_linea is stored as given and is not computed from Cantidad or any price.
    /// </summary>
    public decimal? Importe_total_linea { get; set; }
    /// <summary>
    /// These ints are not limited to 0 or 1, and nothing keeps them mutually exclusive.
    /// </summary>
    public int Pendiente { get; set; }
    public int PendienteAnuladoParte { get; set; }
    public int AsociadoTotal { get; set; }
    public int AsociadoParcial { get; set; }
    public int AnuladoTotal { get; set; }
    public int AsociadoAnuladoTotal { get; set; }
}
