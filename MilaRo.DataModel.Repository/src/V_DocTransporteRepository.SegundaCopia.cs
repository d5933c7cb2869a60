/*
 * Repository for the V_DocTransporte resource built on the Repository base, with no endpoints of
 * its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_DocTransporteRepository : Repository<V_DocTransporteDto>,
        IV_DocTransporteRepository
    {
        public V_DocTransporteRepository(RestSharp.RestClient proxy) : base(proxy, "V_DocTransporte") { }

        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;


        #endregion
    }
}
