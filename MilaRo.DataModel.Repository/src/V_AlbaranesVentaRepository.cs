/*
 * Binds V_AlbaranesVentaDto to the older Repository base on the V_AlbaranesVenta resource, adding
 * no queries of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbaranesVentaRepository : Repository<V_AlbaranesVentaDto>, IV_AlbaranesVentaRepository
    {
        public V_AlbaranesVentaRepository(RestClient proxy)
        : base(proxy, "V_AlbaranesVenta")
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
