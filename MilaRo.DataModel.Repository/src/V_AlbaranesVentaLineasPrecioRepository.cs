/*
 * Binds the V_AlbaranesVentaLineasPrecioDto2 type to the older Repository base on the
 * V_AlbaranesVentaLineasPrecio resource, adding no queries.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbaranesVentaLineasPrecioRepository : Repository<V_AlbaranesVentaLineasPrecioDto2>, IV_AlbaranesVentaLineasPrecioRepository
    {
        public V_AlbaranesVentaLineasPrecioRepository(RestClient proxy)
        : base(proxy, "V_AlbaranesVentaLineasPrecio")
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
