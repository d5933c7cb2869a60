/*
 * Exposes the generic RepositoryV2 operations for DivisasDto under the Divisas resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DivisasRepository : RepositoryV2<DivisasDto>, IDivisasRepository
    {
        public DivisasRepository(RestClient proxy) : base(proxy, "Divisas") { }
    }
}
