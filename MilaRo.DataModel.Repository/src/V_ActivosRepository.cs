/*
 * Repository for the V_Activos resource on the inherited view repository base, adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ActivosRepository : RepositoryV2View<V_ActivosDto>, IV_ActivosRepository
    {
        public V_ActivosRepository(RestClient proxy) : base(proxy, "V_Activos")
        {
        }
    }
}
