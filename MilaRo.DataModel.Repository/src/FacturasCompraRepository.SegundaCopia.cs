/*
 * Serves the "FacturasCompra" resource through the inherited Repository operations. It adds one
 * query that posts a filter DTO and reads back a list of SerieNumeroRespDto. Every call goes
 * through the shared client that the base class exposes as Proxy.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;


namespace MilaRo.DataModel.Repository
{
    public class FacturasCompraRepository : Repository<FacturasCompraDto>, IFacturasCompraRepository
    {
        public FacturasCompraRepository(RestClient proxy) : base(proxy, "FacturasCompra")
        {
        }
        /// <summary>
        /// Only forwards to the inherited Proxy, so the request below runs on the same client that
        /// the constructor handed to the base.
        /// </summary>
        private RestClient proxy { get { return Proxy; } }
        public List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {

            // The endpoint sits under UrlPart and is sent as a POST, so the filter object travels
            // in the request body and not in the query string.
            RestRequest request = new RestRequest(UrlPart + "/GetListSerieNumeroByCondicion", Method.Post);

            request.AddBody(condiciones);

            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);

            // Any status other than 200 gives null, and callers must check for it before they use
            // the list.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

    }
}
