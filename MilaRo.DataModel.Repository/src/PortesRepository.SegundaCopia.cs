/*
 * Repository for the Portes resource that only binds that resource name to the RepositoryV2 base.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class PortesRepository : RepositoryV2<PortesDto>, IPortesRepository
    {
        public PortesRepository(RestSharp.RestClient proxy) : base(proxy, "Portes") { }
    }
}
