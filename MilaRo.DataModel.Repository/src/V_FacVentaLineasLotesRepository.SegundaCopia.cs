/*
 * Repository for the V_FacVentaLineasLotes resource built on the Repository base, with no
 * endpoints of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_FacVentaLineasLotesRepository : Repository<V_FacVentaLineasLotesDto>,
        IV_FacVentaLineasLotesRepository
    {
        public V_FacVentaLineasLotesRepository(RestSharp.RestClient proxy) : base(proxy, "V_FacVentaLineasLotes") { }
        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;

        #endregion
    }
}
