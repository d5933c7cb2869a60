namespace Globales
{
    /// <summary>
    /// Tipo update escandallo
    /// </summary>
    public enum TipoUpdateEscandalloEnum
    {
        /// <summary>
        /// Values run 0 to 3 in declaration order.
        /// </summary>
        CambioComponentes,
        CambioCantidadesComponentes,
        BorreComponentes,
        AñadirComponentes
    }
}
