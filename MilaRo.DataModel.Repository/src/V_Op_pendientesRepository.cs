/*
 * Binds the V_Op_pendientesDto view repository to the "V_Op_pendientes" resource, adding nothing
 * beyond the inherited view operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class V_Op_pendientesRepository : RepositoryV2View<V_Op_pendientesDto>, IV_Op_pendientesRepository
    {
        public V_Op_pendientesRepository(RestSharp.RestClient proxy) : base(proxy, "V_Op_pendientes")
        {
        }
    }
}
