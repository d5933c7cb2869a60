namespace BelteFen;

/// <summary>
/// Tiempos del tablero por columna: tarjetas y días de media y máximo.
/// </summary>
public class TiempoColumnaDto
{
    public int? Fk_columna { get; set; }
    public string Columna { get; set; } = "";
    public int Tarjetas { get; set; }
    public decimal Dias_media { get; set; }
    public decimal Dias_maximo { get; set; }
}
