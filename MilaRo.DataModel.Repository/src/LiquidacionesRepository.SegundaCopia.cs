/*
 * Serves the "Liquidaciones" resource through RepositoryV2. It adds one POST query that sends a
 * filter DTO and reads back a list of SerieNumeroRespDto on the inherited client.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;

namespace MilaRo.DataModel.Repository
{
    public class LiquidacionesRepository : RepositoryV2<LiquidacionesDto>, ILiquidacionesRepository
    {
        public LiquidacionesRepository(RestClient proxy) : base(proxy, "Liquidaciones")
        {

        }
        public List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            // The route is built from the base class's path and not from UrlPart, and the filter
            // goes in the POST body.
            RestRequest request = new RestRequest(this.path + "/GetListSerieNumeroByCondicion" , Method.Post);

            request.AddBody(condiciones);

            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);

            // Every status other than 200 is folded into a null result, so callers must test for
            // null before they iterate.
            if(response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

    }
}
