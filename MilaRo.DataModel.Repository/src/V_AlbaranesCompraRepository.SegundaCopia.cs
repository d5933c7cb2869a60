/*
 * Repository for the V_AlbaranesCompra resource built on the Repository base, with no endpoints of
 * its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbaranesCompraRepository : Repository<V_AlbaranesCompraDto>,
        IV_AlbaranesCompraRepository
    {
        public V_AlbaranesCompraRepository(RestSharp.RestClient proxy) : base(proxy, "V_AlbaranesCompra") { }

        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;


        #endregion
    }
}
