namespace Globales
{
    /// <summary>
    /// Tipo de pistachos
    /// </summary>
    public enum TipoPistachoEnum { 
        /// <summary>
        /// Verde is 0, the default kind.
        /// </summary>
        Verde,
        Pelado,
        Seco,
        Muestra,
        Grano
    }
}
