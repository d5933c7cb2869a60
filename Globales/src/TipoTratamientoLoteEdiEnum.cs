namespace Globales
{
    /// <summary>
    /// Enum tratamiento Lote EDI
    /// </summary>
    public enum TipoTratamientoLoteEdiEnum
    {
        /// <summary>
        /// This is the only member, value 0.
        /// </summary>
        Sin_L_guion_y_108
    }
}
