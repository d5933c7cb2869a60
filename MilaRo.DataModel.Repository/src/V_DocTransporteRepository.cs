/*
 * Binds V_DocTransporteDto to the older Repository base on the V_DocTransporte resource, adding no
 * queries of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_DocTransporteRepository : Repository<V_DocTransporteDto>, IV_DocTransporteRepository
    {
        public V_DocTransporteRepository(RestClient proxy)
        : base(proxy, "V_DocTransporte")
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
