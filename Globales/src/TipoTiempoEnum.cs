namespace Globales
{
    /// <summary>
    /// Tipo de operación con tiempo
    /// </summary>
    public enum TipoTiempoEnum
    {
        /// <summary>
        /// Unitario is 0, the default.
        /// </summary>
        Unitario,
        IndistintoUnidades
    }
}
