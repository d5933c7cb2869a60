/*
 * Serves the "V_RetencionesCompras" resource through the inherited Repository operations. It adds
 * one POST query that reuses the series/number filter DTO and reads back a list of
 * SerieNumeroRespDto.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;

using System.Net;


namespace MilaRo.DataModel.Repository
{
    public class V_RetencionesComprasRepository : Repository<V_RetencionesComprasDto>, IV_RetencionesComprasRepository
    {
        public V_RetencionesComprasRepository(RestClient proxy) : base(proxy, "V_RetencionesCompras")
        {
        }
        private RestClient proxy { get { return Proxy; } }

        public List<SerieNumeroRespDto> GetPersonasDiarioRetenciones(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {

            // The filter travels in the POST body to the GetPersonasDiarioRetenciones route under
            // UrlPart.
            RestRequest request = new RestRequest(UrlPart + "/GetPersonasDiarioRetenciones" , Method.Post);

            request.AddBody(condiciones);

            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);

            // Any status other than 200 is reported as null, and callers must test for it.
            if(response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
