/*
 * Binds V_CopagesLineasDto to the "V_CopagesLineas" resource through the Repository base and adds
 * no operations of its own beyond the client shorthand.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MilaRo.DataModel.Repository
{
    public class V_CopagesLineasRepository : Repository<V_CopagesLineasDto>, IV_CopagesLineasRepository
    {
        private RestClient proxy => this.Proxy;

        public V_CopagesLineasRepository(RestClient proxy)
            : base(proxy, "V_CopagesLineas")
        {
        }
    }

}
