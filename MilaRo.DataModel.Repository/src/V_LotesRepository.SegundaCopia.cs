/*
 * Binds the inherited Repository operations for V_LotesDto to the "V_Lotes" resource through the
 * RestClient passed in.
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
        private RestClient proxy { get { return Proxy; } }
    }
}
