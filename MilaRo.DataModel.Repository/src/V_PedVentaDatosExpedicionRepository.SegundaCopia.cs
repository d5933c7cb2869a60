/*
 * Repository for the V_PedVentaDatosExpedicion resource built on the Repository base, with no
 * endpoints of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_PedVentaDatosExpedicionRepository : Repository<V_PedVentaDatosExpedicionDto>,
        IV_PedVentaDatosExpedicionRepository
    {
        public V_PedVentaDatosExpedicionRepository(RestSharp.RestClient proxy) 
            : base(proxy, "V_PedVentaDatosExpedicion") { }

        #region private

        /// <summary>
        /// Lowercase alias for the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;


        #endregion
    }
}
