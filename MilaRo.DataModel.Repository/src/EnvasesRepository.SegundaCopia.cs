/*
 * Binds EnvasesDto to the generic RepositoryV2 base under the Envases route and adds no requests
 * of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class EnvasesRepository : RepositoryV2<EnvasesDto>, IEnvasesRepository
    {
        public EnvasesRepository(RestClient proxy)
            : base(proxy, "Envases")
        { }
    }
}
