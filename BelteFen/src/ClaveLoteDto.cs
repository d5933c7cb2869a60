namespace BelteFen;

/// <summary>
/// Clave de un lote en estoc: artículo, almacén y lote.
/// </summary>
public class ClaveLoteDto
{
    public string Articulo { get; set; }
    public string Almacen { get; set; }
    public string Lote { get; set; }
}
