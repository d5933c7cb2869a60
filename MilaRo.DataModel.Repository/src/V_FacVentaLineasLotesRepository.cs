/*
 * Binds V_FacVentaLineasLotesDto to the older Repository base on the V_FacVentaLineasLotes
 * resource, adding no queries of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_FacVentaLineasLotesRepository : Repository<V_FacVentaLineasLotesDto>, IV_FacVentaLineasLotesRepository
    {
        public V_FacVentaLineasLotesRepository(RestClient proxy)
            : base(proxy, "V_FacVentaLineasLotes")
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
