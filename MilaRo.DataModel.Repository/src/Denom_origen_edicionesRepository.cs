/*
 * Fetches Denom_origen_ediciones records for a short code through the REST proxy, building the
 * route from the older Repository base and its UrlPart.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Denom_origen_edicionesRepository : Repository<Denom_origen_edicionesDto>, IDenom_origen_edicionesRepository
    {
        /// <summary>
        /// Aliases the base Proxy under the lowercase name that the request code uses.
        /// </summary>
        private RestClient proxy => base.Proxy;

        public Denom_origen_edicionesRepository(RestClient proxy) : base(proxy, "Denom_origen_ediciones")
        {
        }

        public IEnumerable<Denom_origen_edicionesDto> GetDenom_origen_edicionesByDo(short denomOrigen)
        {
            var request = new RestRequest($"{UrlPart}/GetDenom_origen_edicionesByDo/{denomOrigen}", Method.Get);
            RestResponse<IEnumerable<Denom_origen_edicionesDto>> response = proxy.Execute<IEnumerable<Denom_origen_edicionesDto>>(request);

            // A non-OK status gives null, not an empty sequence.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
