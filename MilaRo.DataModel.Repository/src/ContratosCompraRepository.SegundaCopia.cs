/*
 * Binds the inherited Repository operations for ContratosCompraDto to the "ContratosCompra"
 * resource through the RestClient passed in.
 */
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class ContratosCompraRepository : Repository<ContratosCompraDto>, IContratosCompraRepository
    {
        public ContratosCompraRepository(RestClient proxy) : base(proxy, "ContratosCompra")
        {
        }
        private RestClient proxy { get { return Proxy; } }
    }
}
