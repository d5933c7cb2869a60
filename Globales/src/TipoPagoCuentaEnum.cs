namespace Globales
{
    /// <summary>
    /// Opciones pago cuenta
    /// </summary>
    public enum TipoPagoCuentaEnum
    {
        /// <summary>
        /// PagoSimpleLiquidaciones is 0, the default option.
        /// </summary>
        PagoSimpleLiquidaciones,
        PagoSobreContratoCompra,
        PagoManualIndependiente
    }
}
