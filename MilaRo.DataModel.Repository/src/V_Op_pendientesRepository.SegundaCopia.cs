using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_Op_pendientesRepository : RepositoryV2View<V_Op_pendientesDto>, IV_Op_pendientesRepository
    {
        /// <summary>
        /// Single-type RepositoryV2View; forwards the proxy and the "V_Op_pendientes" name.
        /// </summary>
        public V_Op_pendientesRepository(RestClient proxy) : base(proxy, "V_Op_pendientes")
        {
        }
    }
}
