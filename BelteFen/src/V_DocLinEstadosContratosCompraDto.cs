namespace BelteFen;
/// <summary>
/// Line status for purchase contracts, with the same integer state fields as the other line views.
/// </summary>
public class V_DocLinEstadosContratosCompraDto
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
    public decimal Cantidad { get; set; }
    /// <summary>
    /// Se igual a Cantidad si esta asociado
    /// </summary>
    public decimal? Cantidad_asociada { get; set; }
    public decimal Cantidad_anulada { get; set; }
    /// <summary>
    /// The pending quantity is nullable, so null is distinct from zero pending.
    /// </summary>
    public decimal? Cantidad_pendiente { get; set; }
    /// <summary>
    /// 1 si aún está disponible para coletilla o asociar a otro doc (albaran)
    /// </summary>
    public int Pendiente { get; set; }
    /// <summary>
    /// The association and cancellation flags are int fields; the type does not rule out several
    /// being set at once.
    /// </summary>
    public int AsociadoTotal { get; set; }
    public int AsociadoParcial { get; set; }
    public int AnuladoTotal { get; set; }
    public int AsociadoAnuladoTotal { get; set; }
}
