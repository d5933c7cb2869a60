namespace BelteFen;

/// <summary>
/// Petición de ejecución de SQL libre.
/// </summary>
public class SqlRequestDto
{
    public string? Sql { get; set; } /// El script SQL que se quiere ejecutar
}
