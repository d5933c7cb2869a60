/*
 * Repository for FT_canalesDto registered under the resource name "FTCanales", which has no
 * underscore, and adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FT_CanalesRepository : RepositoryV2<FT_canalesDto>, IFT_CanalesRepository
    {
        public FT_CanalesRepository(RestClient proxy) : base(proxy, "FTCanales")
        {
        }
    }
}
