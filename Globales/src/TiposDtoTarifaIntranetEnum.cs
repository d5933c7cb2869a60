namespace Globales
{
    /// <summary>
    /// Tipo descuento en tarifa intranet
    /// </summary>
    public enum TiposDtoTarifaIntranetEnum
    {
        /// <summary>
        /// Numbering starts at 1, so 0 selects neither discount mode.
        /// </summary>
        SumaDescuentos=1,
        Cascada
    }
}
