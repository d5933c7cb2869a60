/*
 * Exposes the generic RepositoryV2 operations for PortesDto under the Portes resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PortesRepository : RepositoryV2<PortesDto>, IPortesRepository
    {
        public PortesRepository(RestClient proxy) : base(proxy, "Portes") { }
    }
}
