/*
 * Repository for the V_AlbaranesVentaLineas resource built on the Repository base, with no
 * endpoints of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbaranesVentaLineasRepository : Repository<V_AlbaranesVentaLineasDto>,
        IV_AlbaranesVentaLineasRepository
    {
        public V_AlbaranesVentaLineasRepository(RestSharp.RestClient proxy) 
            : base(proxy, "V_AlbaranesVentaLineas") { }

        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;


        #endregion
    }
}
