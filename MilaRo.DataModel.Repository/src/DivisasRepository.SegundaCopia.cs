/*
 * Repository for the Divisas resource that only binds that resource name to the RepositoryV2 base.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class DivisasRepository : RepositoryV2<DivisasDto>, IDivisasRepository
    {
        public DivisasRepository(RestSharp.RestClient proxy) : base(proxy, "Divisas") { }
    }
}
