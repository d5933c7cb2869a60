using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Limits per designation variety; inherited CRUD only.
    /// </summary>
    public class DenomOrigenVariedadLimitesRepository : RepositoryV2<Denom_origen_variedad_limitesDto>, IDenomOrigenVariedadLimitesRepository
    {
        public DenomOrigenVariedadLimitesRepository(RestClient proxy) : base(proxy, "DenomOrigenVariedadLimites")
        { }
    }
}
