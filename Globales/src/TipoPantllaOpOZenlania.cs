namespace Globales
{
    /// <summary>
    /// Control tipo Op o Zenlania
    /// </summary>
    public enum TipoPantllaOpOZenlania
    {
        /// <summary>
        /// Ordenes_produccion is 0, the default screen.
        /// </summary>
        Ordenes_produccion,
        Zenlania
    }
}
