/*
 * Fetches edition records for one denomination code. GetDenom_origen_edicionesByDo puts the short
 * code into the route under the base UrlPart and returns the deserialized list, or null for any
 * non-200 status. The proxy property just exposes the base class's Proxy client.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Denom_origen_edicionesRepository : Repository<Denom_origen_edicionesDto>, IDenom_origen_edicionesRepository
    {
        public IEnumerable<Denom_origen_edicionesDto> GetDenom_origen_edicionesByDo(short denomOrigen)
        {
            var request = new RestRequest(string.Format("{0}/GetDenom_origen_edicionesByDo/{1}", UrlPart, denomOrigen), Method.Get);
            RestResponse<IEnumerable<Denom_origen_edicionesDto>> response = proxy.Execute<IEnumerable<Denom_origen_edicionesDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }

        public Denom_origen_edicionesRepository(RestClient proxy) : base(proxy, "Denom_origen_ediciones")
        {
        }

        private RestClient proxy { get { return Proxy; } }
    }
}
