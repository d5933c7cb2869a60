/*
 * Gives V_AlbCompraLineasLotes view rows the generic Repository behaviour under the
 * "V_AlbCompraLineasLotes" route.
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
    public class V_AlbCompraLineasLotesRepository : Repository<V_AlbCompraLineasLotesDto>, IV_AlbCompraLineasLotesRepository
    {
        public V_AlbCompraLineasLotesRepository(RestClient proxy) : base(proxy, "V_AlbCompraLineasLotes") { }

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
