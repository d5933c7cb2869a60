namespace Globales
{
    /// <summary>
    /// En función de los campos introducidos en maestro de series de lote para la serie del copage
    /// </summary>
    public enum TipoPropuestaLoteCopage
    {
        /// <summary>
        /// Values run 0 to 3; MantenerOrigen is the last at 3.
        /// </summary>
        SerieCopageBarraNumero,
        TextoNumero,
        TipoSerieNumero,
        MantenerOrigen
    }
}
