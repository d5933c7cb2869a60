/*
 * Requests the list of line records for a date range from the REST service behind the shared
 * client. It sends both days as query parameters on a GET to this resource's GetByDates route. It
 * returns the deserialized list, or null when the reply is not 200 OK.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class AlbaranesVentaLineasRepository : Repository<AlbaranesVentaLineasDto>, IAlbaranesVentaLineasRepository
    {
        private RestClient proxy => base.Proxy;

        public AlbaranesVentaLineasRepository(RestClient proxy) : base(proxy, "AlbaranesVentaLineas")
        {
        }

        // Metodo específico para filtrar albaranes de venta
        public IEnumerable<AlbaranesVentaLineasDto> GetByDates(string Representant, DateTime data_inici, DateTime data_fi)
        {
            var request = new RestRequest(UrlPart + "/GetByDates");
            // Dates go unencoded as yyyy-MM-dd, which has no characters needing escaping.
            request.AddParameter("data_inici", data_inici.ToString("yyyy-MM-dd"), ParameterType.QueryString, false);
            request.AddParameter("data_fi", data_fi.ToString("yyyy-MM-dd"), ParameterType.QueryString, false);
            RestResponse<IEnumerable<AlbaranesVentaLineasDto>> response = proxy.Execute<IEnumerable<AlbaranesVentaLineasDto>>(request);

            // Any status other than 200, including 204, returns null, so callers must treat null
            // as a failed call rather than an empty result.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
    }
}
