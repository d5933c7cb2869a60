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
        AlbaranCompra,
        /// <summary>Documento que no es de venta: sus palets se tratan como los de un albarán de traspaso.</summary>
        AlbaranTraspaso
    }
}
