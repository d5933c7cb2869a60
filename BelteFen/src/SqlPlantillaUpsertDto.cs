namespace BelteFen;

/// <summary>
/// Datos de una plantilla SQL para crearla o modificarla.
/// </summary>
public class SqlPlantillaUpsertDto
{
    /// <summary>
    /// Null marks a new template. A value names the template to overwrite.
    /// </summary>
    public int? Id { get; set; } /// Identificador al modificar (null en un alta)
    public string Nombre { get; set; } = ""; /// Nombre visible de la plantilla
    public string Script { get; set; } = ""; /// Sentencia SQL de la plantilla
    public string? Descripcion { get; set; } /// Texto libre con qué hace
    public string? Categoria { get; set; } /// Etiqueta libre para agrupar
    /// <summary>
    /// This stays null for the user's own templates. When it is filled, it holds the key of the
    /// factory template this one came from.
    /// </summary>
    public string? Origen_fabrica { get; set; } /// Clave de la plantilla de fábrica, o null si es propia
}
