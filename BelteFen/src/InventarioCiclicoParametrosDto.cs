namespace BelteFen;

/// <summary>
/// Parámetros de empresa relevantes para el proceso de Inventario Cíclico
/// </summary>
public class InventarioCiclicoParametrosDto
{
    public string Serie_inventario_ciclico { get; set; }
    public int? Inventario_ciclico_num_articulos { get; set; }
    /// <summary>
    /// This percentage threshold and the quantity threshold in the next property are separate,
    /// optional parameters. Null means that threshold is not set.
    /// </summary>
    public decimal? Inventario_ciclico_umbral_pct { get; set; }
    public decimal? Inventario_ciclico_umbral_cantidad { get; set; }
    /// <summary>
    /// 0=desactivado, 1=solo correo, 2=solo AgroApp push, 3=correo+AgroApp push
    /// </summary>
    public byte? Inventario_ciclico_modo_notificacion { get; set; }
    /// <summary>
    /// Enlace al portal AgroWeb que se incrusta en las notificaciones por email de
    /// inventario cíclico (pendiente de resultados, variación, al no poder completarse, etc.)
    /// </summary>
    public string Url_portal_agroweb { get; set; }

}
