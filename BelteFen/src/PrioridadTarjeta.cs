namespace BelteFen
{
    /// <summary>
    /// Prioridad de una tarjeta. Escala fija de cuatro niveles.
    /// </summary>
    public enum PrioridadTarjeta : byte
    {
        /// <summary>
        /// The values rise with urgency, so numeric comparison orders priorities.
        /// </summary>
        Baja = 0,
        Normal = 1,
        Alta = 2,
        Urgente = 3
    }
}
