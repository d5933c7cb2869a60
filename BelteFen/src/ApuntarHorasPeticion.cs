namespace BelteFen;

/// <summary>
/// Lo que hace falta para apuntar horas o una incidencia: si viene de Ventanilla manda
/// el técnico del tiquet, si viene del tablero, yo.
/// </summary>
public class ApuntarHorasPeticion
{
    public DateTime? Fecha { get; set; }
    public decimal? Horas { get; set; }
    public decimal? Horas_facturables { get; set; }
    public string? Nota { get; set; }
    /// <summary>
    /// When present, the hours are booked against the incident instead of the card.
    /// </summary>
    public string? Fk_tipo_incidencia { get; set; } /// Si viene, el consumo apunta a la incidencia; si no, a la tarjeta
    public short? Fk_codigo_reparto { get; set; }
    public string? Tags { get; set; }
}
