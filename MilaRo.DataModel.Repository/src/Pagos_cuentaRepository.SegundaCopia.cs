/*
 * Serves the "Pagos_cuenta" resource through the inherited Repository operations. It adds a POST
 * query that sends a filter DTO and reads back a list of SerieNumeroRespDto.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;


namespace MilaRo.DataModel.Repository
{
    public class Pagos_cuentaRepository : Repository<Pagos_cuentaDto>, IPagos_cuentaRepository
    {
        public Pagos_cuentaRepository(RestClient proxy) : base(proxy, "Pagos_cuenta")
        {
        }
        private RestClient proxy { get { return Proxy; } }

        public List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {

            // The filter travels in the POST body to the GetListSerieNumeroByCondicion route under
            // UrlPart.
            RestRequest request = new RestRequest(UrlPart + "/GetListSerieNumeroByCondicion", Method.Post);

            request.AddBody(condiciones);

            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);

            // Any status other than 200 becomes null rather than an exception, so callers must
            // check before they use the list.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
