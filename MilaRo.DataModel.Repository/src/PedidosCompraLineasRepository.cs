/*
 * Gives PedidosCompraLineasDto the generic Repository base's operations through the RestClient and
 * the name "PedidosCompraLineas".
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

        private RestClient proxy => base.Proxy;
    }
}
