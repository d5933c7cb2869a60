/*
 * Exposes the generic RepositoryV2 operations for IncotermDto under the Incoterm resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class IncotermRepository : RepositoryV2<IncotermDto>, IIncotermRepository
    {
        public IncotermRepository(RestClient proxy) : base(proxy, "Incoterm") { }
    }
}
