using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Sales order lines on the older IRepository base, with a notes lookup by line Guid.
    /// </summary>
    public interface IPedidosVentaLineasRepository : IRepository<PedidosVentaLineasDto>
    {
        /// <summary>
        /// Devuelve las observaciones de una línea de pedido de venta
        /// </summary>
        PedidoVentaLineaNotasDto GetNotas(System.Guid idLinea);
    }
}
