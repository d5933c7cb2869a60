/*
 * Holds one line record as plain auto-properties with no logic: quantities plus a set of int
 * indicators, all stored as given.
 */
namespace BelteFen;
public class V_DocLinEstadosAlbCompraDto
{
    public int Fk_centro { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(2)]
    public string? Tipo_doc { get; set; }
    public Guid Id { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(6)]
    public string? Serie { get; set; }
    public long Numero { get; set; }
    public short Linea { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(22)]
    public string? Fk_articulo { get; set; }
    [System.ComponentModel.DataAnnotations.StringLength(200)]
    public string? Articulo_descripcion { get; set; }
    /// <summary>
    /// Cantidad and Cantidad_anulada are non-nullable and read 0 when unset, while
    /// Cantidad_asociada and Cantidad_pendiente can be null.
    /// </summary>
    public decimal Cantidad { get; set; }
    public decimal? Cantidad_asociada { get; set; }
    public decimal Cantidad_anulada { get; set; }
    public decimal? Cantidad_pendiente { get; set; }
    /// <summary>
    /// Nothing limits these indicators to 0 or 1, or stops several of them from being set at once.
    /// </summary>
    public int Pendiente { get; set; }
    public int AsociadoTotal { get; set; }
    public int AsociadoParcial { get; set; }
    public int AnuladoTotal { get; set; }
    public int AsociadoAnuladoTotal { get; set; }
    /// <summary>
    /// Albarán de compra que tiene cantidad pero no hsy partes
    /// </summary>
    public int PendienteAnuladoParte { get; set; }
}
