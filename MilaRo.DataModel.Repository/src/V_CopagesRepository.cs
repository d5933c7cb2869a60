/*
 * Registers a repository for the "V_Copages" route, adding only a private client shorthand beyond
 * its base class.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_CopagesRepository : Repository<V_CopagesDto>, IV_CopagesRepository
    {
        public V_CopagesRepository(RestClient proxy) : base(proxy, "V_Copages")
        {
        }


        private RestClient proxy => this.Proxy;
    }
}
