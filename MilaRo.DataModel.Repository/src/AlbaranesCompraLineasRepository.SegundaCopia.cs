/*
 * Gives AlbaranesCompraLineas records the generic Repository behaviour under the
 * "AlbaranesCompraLineas" route. The class adds only a private accessor to the base client.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;
using static MilaRo.RepositoryV2.GenericParam;

namespace MilaRo.DataModel.Repository
{
    public class AlbaranesCompraLineasRepository : Repository<AlbaranesCompraLineasDto>, IAlbaranesCompraLineasRepository
    {
        public AlbaranesCompraLineasRepository(RestClient proxy) : base(proxy, "AlbaranesCompraLineas") { }

        /// <summary>
        /// Returns the base Repository's Proxy under a lowercase name, so calls here can be written
        /// as proxy.Execute.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return this.Proxy;
            }
        }
    }
}
