namespace Globales
{
    /// <summary>
    /// En función de los campos introducidos en maestro de series de lote para la serie del op
    /// </summary>
    public enum TipoPropuestaLoteOp
    {
        /// <summary>
        /// Values run 0 to 3 in declaration order.
        /// </summary>
        TipoDocSerieBarraNumero,
        SerieBarraNumero,
        TipoOpBarraNumero,
        L_NumeroOp_Secuencia
    }
}
