namespace BelteFen
{
    /// <summary>
    /// Eje secundario de registro de ventas/compras real ya facturado en un periodo.
    /// Default = Articulo.
    /// </summary>
    public enum PrevisionDiarioAgrupacionEnum : byte
    {
        /// <summary>
        /// Articulo is 0, which makes it the default axis stated in the summary.
        /// </summary>
        Articulo        = 0,
        Mes             = 1,
        Ninguna         = 2,
        Cliente         = 3,
        CuentaContable  = 4,
        Seccion         = 5,
        Centro          = 6,
        Representante   = 7,
        Añada           = 8,
        Reparto         = 9
    }
}
