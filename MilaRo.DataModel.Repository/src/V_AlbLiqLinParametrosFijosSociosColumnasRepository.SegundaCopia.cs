/*
 * Gives V_AlbLiqLinParametrosFijosSociosColumnas view rows the generic Repository behaviour under
 * the route of the same name, and adds a private client accessor.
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
    public class V_AlbLiqLinParametrosFijosSociosColumnasRepository : Repository<V_AlbLiqLinParametrosFijosSociosColumnasDto>, IV_AlbLiqLinParametrosFijosSociosColumnasRepository
    {
        public V_AlbLiqLinParametrosFijosSociosColumnasRepository(RestClient proxy) : base(proxy, "V_AlbLiqLinParametrosFijosSociosColumnas") { }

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
