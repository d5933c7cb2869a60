/*
 * Repository for FT_CustServDto that passes the RestClient and "FT_CustServ" to RepositoryV2,
 * adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FT_CustServRepository : RepositoryV2<FT_CustServDto>, IFT_CustServRepository
    {
        public FT_CustServRepository(RestClient proxy) : base(proxy, "FT_CustServ")
        {
        }
    }
}
