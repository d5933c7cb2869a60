namespace BelteFen
{
    /// <summary>
    /// Nivel del documento al que se aplica una actualización masiva.
    /// </summary>
    public enum AmbitoDoc
    {
        Cabeceras = 0,
        Lineas = 1,
        Lotes = 2,
        Repartos = 3
    }
}
