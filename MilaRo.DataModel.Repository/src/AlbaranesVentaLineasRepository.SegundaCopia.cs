/*
 * Client repository that asks the REST service for line records in a date range. GetByDates sends
 * a GET to the entity's GetByDates route under UrlPart, with both dates as query values, and
 * returns the deserialized list. It returns null for any status other than 200.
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
        public IEnumerable<AlbaranesVentaLineasDto> GetByDates(string Representant, DateTime data_inici, DateTime data_fi)
        {
            var request = new RestRequest(UrlPart + "/GetByDates", Method.Get);
            // Only the date part is sent, so any time on data_inici or data_fi is dropped: a value
            // at 23:59 sends the same text as midnight of that day.
            request.AddParameter("data_inici", data_inici.ToString("yyyy-MM-dd"), ParameterType.QueryString);
            request.AddParameter("data_fi", data_fi.ToString("yyyy-MM-dd"), ParameterType.QueryString);
            RestResponse<IEnumerable<AlbaranesVentaLineasDto>> response = proxy.Execute<IEnumerable<AlbaranesVentaLineasDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }

        public AlbaranesVentaLineasRepository(RestClient proxy) : base(proxy, "AlbaranesVentaLineas")
        {
        }

        private RestClient proxy { get { return Proxy; } }
    }
}
