namespace BelteFen;
/// <summary>
/// Albaran de venta
/// </summary>
public class V_DocLinEstadosAlbVentaDto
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
    /// Here pending quantity and line amount are not nullable, unlike the purchase views.
    /// </summary>
    public decimal Cantidad_pendiente { get; set; }
    public decimal Importe_total_linea { get; set; }
    /// <summary>
    /// Si esta asociado sera 0
    /// </summary>
    public decimal? Importe_total_pendiente { get; set; }

    /// <summary>
    /// 1 si pendiente
    /// </summary>
    public int Pendiente { get; set; }
    /// <summary>
    /// 1 si esta totalmente asociado
    /// </summary>
    public int AsociadoTotal { get; set; }
    /// <summary>
    /// 1 si esta parcialmente asociado
    /// </summary>
    public int AsociadoParcial { get; set; }
    /// <summary>
    /// 1 si esta totalmente anulado
    /// </summary>
    public int AnuladoTotal { get; set; }
    /// <summary>
    /// Totalmente anulado y asociado al mismo tiempo
    /// </summary>
    public int AsociadoAnuladoTotal { get; set; }
    /// <summary>
    /// Albarán de venta que tiene cantidad pero no hsy partes
    /// </summary>
    public int PendienteAnuladoParte { get; set; }
}
