/*
 * Repository for FT_com_onsDto that passes the RestClient and "FT_ComOns" to RepositoryV2, adding
 * no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FT_ComOnsRepository : RepositoryV2<FT_com_onsDto>, IFT_ComOnsRepository
    {
        public FT_ComOnsRepository(RestClient proxy) : base(proxy, "FT_ComOns")
        {

        }
    }
}
