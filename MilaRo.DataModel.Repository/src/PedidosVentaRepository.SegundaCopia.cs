/*
 * Binds the inherited Repository operations for PedidosVentaDto to the "PedidosVenta" resource
 * through the RestClient passed in.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class PedidosVentaRepository : Repository<PedidosVentaDto>, IPedidosVentaRepository
    {
        public PedidosVentaRepository(RestClient proxy) : base(proxy, "PedidosVenta")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
