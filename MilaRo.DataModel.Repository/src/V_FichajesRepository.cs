/*
 * Binds the V_FichajesDto view repository to the "V_Fichajes" resource, adding nothing beyond the
 * inherited view operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_FichajesRepository : RepositoryV2View<V_FichajesDto>, IV_FichajesRepository
    {
        public V_FichajesRepository(RestSharp.RestClient proxy) : base(proxy, "V_Fichajes")
        {
        }
    }
}
