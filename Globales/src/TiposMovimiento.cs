namespace Globales
{
    /// <summary>
    /// Tipos de movimiento
    /// </summary>
    public static class TiposMovimiento
    {
        /// <summary>
        /// As a const, this code is copied into the assemblies that use it.
        /// </summary>
        public const string CierreApertura = "CIAP";
    }
}
