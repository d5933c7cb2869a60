/*
 * Gives V_ALbLiqLinPartEstados view rows the generic Repository behaviour under the
 * "V_ALbLiqLinPartEstados" route.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;
using static MilaRo.RepositoryV2.GenericParam;

namespace MilaRo.DataModel.Repository
{
    public class V_ALbLiqLinPartEstadosRepository : Repository<V_ALbLiqLinPartEstadosDto>, IV_ALbLiqLinPartEstadosRepository
    {
        public V_ALbLiqLinPartEstadosRepository(RestClient proxy) : base(proxy, "V_ALbLiqLinPartEstados") { }

        /// <summary>
        /// Returns the base Repository's Proxy under a lowercase name, so calls here can be written
        /// as proxy.Execute.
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
