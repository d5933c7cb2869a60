namespace BelteFen
{
    /// <summary>
    /// Precios posible de la tarifa.
    /// </summary>
    public enum TipoPrecio
    {
        /// <summary>
        /// PrecioBase is 0 and so the default price.
        /// </summary>
        PrecioBase = 0,
        Pvp = 1
    }
}
