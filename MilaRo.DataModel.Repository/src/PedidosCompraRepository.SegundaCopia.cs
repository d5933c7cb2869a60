/*
 * Binds the inherited Repository operations for PedidosCompraDto to the "PedidosCompra" resource
 * through the RestClient passed in.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class PedidosCompraRepository : Repository<PedidosCompraDto>, IPedidosCompraRepository
    {
        public PedidosCompraRepository(RestClient proxy) : base(proxy, "PedidosCompra")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
