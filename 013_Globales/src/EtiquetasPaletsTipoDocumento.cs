namespace Globales
{
    /// <summary>
    /// Kind of document a pallet label comes from. The ordinal values follow declaration order.
    /// </summary>
    public enum EtiquetasPaletsTipoDocumento
    {
        PedidoVenta,
        OrdenFabricacion,
        NoExistente,
        HojaCarga,
        AlbaranVenta,
        FacturaVenta,
        AlbaranCompra
    }
}
