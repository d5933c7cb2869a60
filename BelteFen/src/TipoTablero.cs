namespace BelteFen
{
    /// <summary>
    /// Los dos tipos de tablero que existen: de equipo y de uso personal.
    /// </summary>
    public enum TipoTablero : byte
    {
        /// <summary>
        /// Equipo is 0 and so the default board type.
        /// </summary>
        Equipo = 0,
        Personal = 1
    }
}
