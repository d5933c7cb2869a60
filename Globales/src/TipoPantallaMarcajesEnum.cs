namespace Globales
{
    /// <summary>
    /// Tipo pantalla marcajes
    /// </summary>
    public enum TipoPantallaMarcajesEnum
    {
        /// <summary>
        /// Nulo is 0, so an unset field reads as no screen.
        /// </summary>
        Nulo,
        MarcajesOperaciones,
        MarcajesPalets
    }
}
