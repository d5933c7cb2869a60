namespace BelteFen;

/// <summary>
/// Paso de la checklist: a alguien o a nadie, y si está hecho.
/// </summary>
public class PasoGuardarDto
{
    public string Texto { get; set; } = "";
    public int? Fk_usuario { get; set; }
    public bool Hecho { get; set; }
}
