namespace Globales
{
    /// <summary>
    /// Tipo reparto cantidades en Ps Calidad
    /// </summary>
    public enum TipoRepartoCantidadesEnum { 
        /// <summary>
        /// Numbering starts at 1, so default(TipoRepartoCantidadesEnum) matches neither member.
        /// </summary>
        RepartirCantidades=1,
        ModificarPrecios
    }
}
