namespace Globales
{
    /// <summary>
    /// Control tipo Op o Sat
    /// </summary>
    public enum TipoPantllaOpOSat
    {
        /// <summary>
        /// Ordenes_produccion is 0, the default screen.
        /// </summary>
        Ordenes_produccion,
        Sat
    }
}
