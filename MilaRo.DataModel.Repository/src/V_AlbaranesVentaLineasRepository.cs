/*
 * Binds V_AlbaranesVentaLineasDto to the older Repository base on the V_AlbaranesVentaLineas
 * resource, adding no queries of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbaranesVentaLineasRepository : Repository<V_AlbaranesVentaLineasDto>, IV_AlbaranesVentaLineasRepository
    {
        public V_AlbaranesVentaLineasRepository(RestClient proxy)
        : base(proxy, "V_AlbaranesVentaLineas")
        {
        }

        /// <summary>
        /// Private alias for the base class's Proxy client.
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
