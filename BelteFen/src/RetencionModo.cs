namespace BelteFen
{
    /// <summary>
    /// Clase de elemento del arbol de retenciones.
    /// </summary>
    public enum RetencionModo : byte
    {
        /// <summary>
        /// El botón dispara una acción.
        /// </summary>
        Rama = 1,
        /// <summary>
        /// El botón opera como interruptor.
        /// </summary>
        Interruptor = 2
    }
}
