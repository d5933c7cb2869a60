/*
 * Repository for the V_AlbaranesVenta resource built on the Repository base, with no endpoints of
 * its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbaranesVentaRepository : Repository<V_AlbaranesVentaDto>,
        IV_AlbaranesVentaRepository
    {
        public V_AlbaranesVentaRepository(RestSharp.RestClient proxy) : base(proxy, "V_AlbaranesVenta") { }

        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;


        #endregion
    }
}
