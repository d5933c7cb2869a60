namespace BelteFen
{
    // 🔹 Tipo de monedero
    public enum TipoMonedero
    {
        /// <summary>
        /// Desactivado is 0, so the wallet is off by default.
        /// </summary>
        Desactivado = 0,                // Sin monedero
        SaldoUltimoDiaMes = 1,         // Saldo final del mes
        SaldoActual = 2                // Saldo disponible en cualquier momento
    }

}
