/*
 * Binds the FT_com_onsDto repository to the "FT_ComOns" resource, adding no members of its own.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class FT_ComOnsRepository : RepositoryV2<FT_com_onsDto>, IFT_ComOnsRepository
    {
        public FT_ComOnsRepository(RestSharp.RestClient proxy) : base(proxy, "FT_ComOns")
        {
        }
    }
}
