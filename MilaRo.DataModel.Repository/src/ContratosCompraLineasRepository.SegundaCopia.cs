/*
 * Binds the inherited Repository operations for ContratosCompraLineasDto to the
 * "ContratosCompraLineas" resource through the RestClient given to the constructor.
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
        private RestClient proxy { get { return Proxy; } }
    }
}
