namespace BelteFen;

/// <summary>
/// Comentario nuevo, ya con las menciones pasadas a lista de códigos de usuario.
/// </summary>
public class ComentarioGuardarDto
{
    public string Texto { get; set; } = "";
    public List<int>? Menciones { get; set; }
    public string? Autor_agente { get; set; }
    public bool Es_evento_agente { get; set; }
    public string? Datos { get; set; }
}
