/*
 * Adds nothing to the generic Repository base; the base is built from the injected RestClient and
 * the name "ContratosCompraLineas".
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ContratosCompraLineasRepository : Repository<ContratosCompraLineasDto>, IContratosCompraLineasRepository
    {
        public ContratosCompraLineasRepository(RestClient proxy) : base(proxy, "ContratosCompraLineas")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
