/*
 * Gets all of its data access from the generic Repository base, built from the given RestClient
 * and the name "ContratosCompraLineasDiario"; it adds no methods of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ContratosCompraLineasDiarioRepository : Repository<ContratosCompraLineasDiarioDto>, IContratosCompraLineasDiarioRepository
    {
        public ContratosCompraLineasDiarioRepository(RestClient proxy) : base(proxy, "ContratosCompraLineasDiario")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
