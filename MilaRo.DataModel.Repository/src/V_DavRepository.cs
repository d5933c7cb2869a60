/*
 * Binds V_DavDto to the "V_Dav" resource through the Repository base and adds no operations of its
 * own beyond the client shorthand.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MilaRo.DataModel.Repository
{
    public class V_DavRepository : Repository<V_DavDto>, IV_DavRepository
    {
        private RestClient proxy => this.Proxy;

        public V_DavRepository(RestClient proxy)
            : base(proxy, "V_Dav")
        {
        }
    }

}
