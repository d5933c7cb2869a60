namespace BelteFen;

/// <summary>
/// Lote de un copage cuya entrada neta baja con la edición (neto de antes y de después).
/// </summary>
public class CopageEntradaReducidaDto
{
    public string Articulo { get; set; }
    public string Almacen { get; set; }
    public string Lote { get; set; }
    public decimal NetoAntes { get; set; }
    public decimal NetoDespues { get; set; }
}
