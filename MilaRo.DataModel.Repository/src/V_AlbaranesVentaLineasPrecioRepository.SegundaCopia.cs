/*
 * Repository for the V_AlbaranesVentaLineasPrecio resource, typed with the DTO named
 * V_AlbaranesVentaLineasPrecioDto2, with no endpoints of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbaranesVentaLineasPrecioRepository : Repository<V_AlbaranesVentaLineasPrecioDto2>,
        IV_AlbaranesVentaLineasPrecioRepository
    {
        public V_AlbaranesVentaLineasPrecioRepository(RestSharp.RestClient proxy) 
            : base(proxy, "V_AlbaranesVentaLineasPrecio") { }

        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;

        #endregion
    }
}
