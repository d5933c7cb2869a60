/*
 * Inherits everything from the generic Repository base, given the RestClient and
 * "PedidosCompraDiario", and adds no members.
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

        private RestClient proxy => base.Proxy;
    }
}
