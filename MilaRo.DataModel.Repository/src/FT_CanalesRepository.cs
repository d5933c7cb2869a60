/*
 * Binds the FT_canalesDto repository to the "FTCanales" resource, adding no members of its own.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class FT_CanalesRepository : RepositoryV2<FT_canalesDto>, IFT_CanalesRepository
    {
        public FT_CanalesRepository(RestSharp.RestClient proxy) : base(proxy, "FTCanales")
        {
        }
    }
}
