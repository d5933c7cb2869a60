namespace Globales
{
    /// <summary>
    /// Fecha por la que se filtran los vencimientos (FiltroBusquedaServicio.Tipo): Doc, la fecha del
    /// documento; cualquier otro valor, la fecha de vencimiento.
    /// </summary>
    public enum VencimientoFechasEnum
    {
        Doc = 0
    }
}
