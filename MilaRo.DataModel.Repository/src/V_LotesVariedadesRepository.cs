/*
 * Takes all of its operations from the generic Repository base, built with the RestClient and
 * "V_LotesVariedades".
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_LotesVariedadesRepository : Repository<V_LotesVariedadesDto>, IV_LotesVariedadesRepository
    {
        public V_LotesVariedadesRepository(RestClient proxy) : base(proxy, "V_LotesVariedades")
        {
        }

        private RestClient proxy => base.Proxy;
    }
}
