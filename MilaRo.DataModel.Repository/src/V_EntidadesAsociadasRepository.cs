/*
 * Repository for the V_EntidadesAsociadas resource on the inherited view repository base, adding
 * no members of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_EntidadesAsociadasRepository : RepositoryV2View<V_EntidadesAsociadasDto>, IV_EntidadesAsociadasRepository
    {
        public V_EntidadesAsociadasRepository(RestClient proxy) : base(proxy, "V_EntidadesAsociadas")
        {
        }
    }
}
