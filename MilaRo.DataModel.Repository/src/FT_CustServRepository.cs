/*
 * Binds the FT_CustServDto repository to the "FT_CustServ" resource, adding no members of its own.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class FT_CustServRepository : RepositoryV2<FT_CustServDto>, IFT_CustServRepository
    {
        public FT_CustServRepository(RestSharp.RestClient proxy) : base(proxy, "FT_CustServ")
        {
        }
    }
}
