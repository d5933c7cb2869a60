namespace Globales
{
    /// <summary>
    /// Enum tipos de artículo
    /// </summary>
    public enum TiposArticuloEnum
    {
        /// <summary>
        /// Numbering starts at 1, so Palet is 9 and 0 names no article type.
        /// </summary>
        Envase = 1,
        Tapon,
        Capsula,
        Etiqueta,
        Contra,
        Malla,
        Separador,
        Caja,
        Palet
    }
}
