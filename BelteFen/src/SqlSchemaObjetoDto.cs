namespace BelteFen;

/// <summary>
/// Una tabla o una vista y sus columnas.
/// </summary>
public class SqlSchemaObjetoDto
{
    public string Esquema { get; set; } = "dbo"; /// Esquema de la base de datos (dbo…)
    public string Nombre { get; set; } = ""; /// Nombre de la tabla o la vista
    /// <summary>
    /// Only the two codes named here are described. Any other code is carried through as it comes.
    /// </summary>
    public string TipoObjeto { get; set; } = "U"; /// U = tabla, V = vista
    public List<SqlSchemaColumnaDto> Columnas { get; set; } = []; /// Columnas del objeto
}
