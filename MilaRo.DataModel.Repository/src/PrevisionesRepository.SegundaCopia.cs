/*
 * Forecast records use the generic RepositoryV2 base on the Previsiones route, with no extra
 * calls.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PrevisionesRepository : RepositoryV2<PrevisionesDto>, IPrevisionesRepository
    {
        public PrevisionesRepository(RestClient proxy) : base(proxy, "Previsiones")
        {
        }
    }
}
