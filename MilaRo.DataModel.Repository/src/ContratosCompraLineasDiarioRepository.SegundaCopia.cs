/*
 * Binds the inherited Repository operations for ContratosCompraLineasDiarioDto to the
 * "ContratosCompraLineasDiario" resource through the RestClient given to the constructor.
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
        private RestClient proxy { get { return Proxy; } }
    }
}
