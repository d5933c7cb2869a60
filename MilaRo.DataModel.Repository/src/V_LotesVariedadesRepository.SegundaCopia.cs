/*
 * Binds the inherited Repository operations for V_LotesVariedadesDto to the "V_LotesVariedades"
 * resource through the supplied RestClient.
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
        private RestClient proxy { get { return Proxy; } }
    }
}
