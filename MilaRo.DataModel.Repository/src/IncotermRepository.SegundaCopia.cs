/*
 * Repository for the Incoterm resource that only binds that resource name to the RepositoryV2
 * base.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class IncotermRepository : RepositoryV2<IncotermDto>, IIncotermRepository
    {
        public IncotermRepository(RestSharp.RestClient proxy) : base(proxy, "Incoterm") { }
    }
}
