/*
 * Binds the inherited Repository operations for PedidosVentaLineasDto to the "PedidosVentaLineas"
 * resource through the supplied RestClient.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class PedidosVentaLineasRepository : Repository<PedidosVentaLineasDto>, IPedidosVentaLineasRepository
    {
        public PedidosVentaLineasRepository(RestClient proxy) : base(proxy, "PedidosVentaLineas")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
