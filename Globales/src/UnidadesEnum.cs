namespace Globales
{
    /// <summary>
    /// Tipos de unidades
    /// </summary>
    public enum UnidadesEnum
    {
        /// <summary>
        /// Quilos is 0, the default unit.
        /// </summary>
        Quilos,
        Litros
    }
}
