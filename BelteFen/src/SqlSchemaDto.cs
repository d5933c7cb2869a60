namespace BelteFen;

/// <summary>
/// Radiografía de la base de datos: tablas y vistas con sus columnas.
/// </summary>
public class SqlSchemaDto
{
    /// <summary>
    /// Both lists start empty rather than null, so a schema with no objects can be walked without
    /// null checks.
    /// </summary>
    public List<SqlSchemaObjetoDto> Tablas { get; set; } = []; /// Tablas de la base
    public List<SqlSchemaObjetoDto> Vistas { get; set; } = []; /// Vistas de la base
}
