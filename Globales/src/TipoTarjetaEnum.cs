namespace Globales
{
    /// <summary>
    /// Tipo de tarjeta
    /// </summary>
    public enum TipoTarjetaEnum
    {
        /// <summary>
        /// Gasoil_B is 0, the default card type.
        /// </summary>
        Gasoil_B,
        Gasoil_A_Gasolina,
        Gasoil_Servired_Bonificado
    }
}
