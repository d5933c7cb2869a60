/*
 * Binds the inherited Repository operations for PedidosCompraLineasDto to the
 * "PedidosCompraLineas" resource through the supplied RestClient.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class PedidosCompraLineasRepository : Repository<PedidosCompraLineasDto>, IPedidosCompraLineasRepository
    {
        public PedidosCompraLineasRepository(RestClient proxy) : base(proxy, "PedidosCompraLineas")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
