namespace BelteFen
{
    /// <summary>
    /// Acción sobre fincas de las incidencias (recurso acciones de fincas). El cliente solo la
    /// lee, crea y envía tal cual; no consulta ninguno de sus datos.
    /// </summary>
    public class AccionFincasDTO
    {
    }
}
