/*
 * Binds V_PedVentaDatosExpedicionDto to the older Repository base on the V_PedVentaDatosExpedicion
 * resource, with no queries.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_PedVentaDatosExpedicionRepository
        : Repository<V_PedVentaDatosExpedicionDto>, IV_PedVentaDatosExpedicionRepository
    {
        public V_PedVentaDatosExpedicionRepository(RestClient proxy)
            : base(proxy, "V_PedVentaDatosExpedicion") { }

        /// <summary>
        /// Private alias for the base class's Proxy client.
        /// </summary>
        private RestClient proxy { get { return this.Proxy; } }

    }
}
