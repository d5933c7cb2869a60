namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Pantalla de documentos de venta desde la que se puede facturar directamente (ctlPedidosVenta).
    /// </summary>
    public interface IDocFacturaDirecta
    {
    }
}
