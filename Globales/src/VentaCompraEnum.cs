namespace Globales
{
    /// <summary>
    /// Indican o Venta o Compras
    /// </summary>
    public enum VentaCompraEnum { VENTA, COMPRA }
}
