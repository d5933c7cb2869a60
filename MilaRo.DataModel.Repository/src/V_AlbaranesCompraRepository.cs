/*
 * Binds V_AlbaranesCompraDto to the older Repository base on the V_AlbaranesCompra resource,
 * adding no queries of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbaranesCompraRepository : Repository<V_AlbaranesCompraDto>, IV_AlbaranesCompraRepository
    {
        public V_AlbaranesCompraRepository(RestClient proxy)
        : base(proxy, "V_AlbaranesCompra")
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
