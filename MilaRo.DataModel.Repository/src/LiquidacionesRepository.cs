/*
 * Adds one POST query to the "Liquidaciones" resource that sends a filter object and reads back a
 * list of SerieNumeroRespDto.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class LiquidacionesRepository : RepositoryV2<LiquidacionesDto>, ILiquidacionesRepository
    {
        public LiquidacionesRepository(RestClient proxy) : base(proxy, "Liquidaciones") { }



        public List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            // The URL is the inherited path plus "/GetListSerieNumeroByCondicion", and the
            // conditions travel in the body.
            RestRequest request = new RestRequest((path + "/" + "GetListSerieNumeroByCondicion"), Method.Post);
            request.AddBody(condiciones);
            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);
            // Any status other than 200 yields null rather than an exception, so callers must
            // check for null.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

    }
}
