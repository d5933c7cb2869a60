/*
 * Builds the generic Repository base from the RestClient and "V_Lotes" and adds nothing else.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_LotesRepository : Repository<V_LotesDto>, IV_LotesRepository
    {
        public V_LotesRepository(RestClient proxy) : base(proxy, "V_Lotes")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
