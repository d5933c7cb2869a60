/*
 * Binds the inherited Repository operations for PedidosCompraDiarioDto to the
 * "PedidosCompraDiario" resource through the supplied RestClient.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class PedidosCompraDiarioRepository : Repository<PedidosCompraDiarioDto>, IPedidosCompraDiarioRepository
    {
        public PedidosCompraDiarioRepository(RestClient proxy) : base(proxy, "PedidosCompraDiario")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
