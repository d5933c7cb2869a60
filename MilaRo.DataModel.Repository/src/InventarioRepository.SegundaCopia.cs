/*
 * Repository for stock data on the older Repository base. URLs are built from UrlPart, not path.
 * Each method posts a filter or batch as JSON, executes it on the proxy and returns the
 * deserialized body. On any status other than 200 it returns null, so callers must null-check
 * every result.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using System.Text.Json;
using BelteFen;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class InventarioRepository : Repository<InventarioLineaDto>, IInventarioRepository
    {
        public InventarioRepository(RestClient proxy)
            : base(proxy, "Inventario")
        {
        }
        /// <summary>
        /// Lowercase alias for the base Proxy, used by every method below.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return this.Proxy;
            }
        }

        /// <summary>
        /// Posts the filter as JSON and returns the inventory lines. A non-200 status gives null,
        /// not an empty sequence.
        /// </summary>
        public IEnumerable<InventarioLineaDto> Inventario_GetInventario(FiltroInventario filtro)
        {
            RestRequest request = new RestRequest(this.UrlPart + "/Inventario_GetInventario", Method.Post);
            request.AddJsonBody(filtro);
            RestResponse<IEnumerable<InventarioLineaDto>> response = this.proxy.Execute<IEnumerable<InventarioLineaDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// Same filter and error handling as Inventario_GetInventario, but the result is the detail
        /// per lote.
        /// </summary>
        public IEnumerable<InventarioLineaDetailDto> Inventario_GetInventarioLotes(FiltroInventario filtro)
        {
            RestRequest request = new RestRequest(this.UrlPart + "/Inventario_GetInventarioLotes", Method.Post);
            request.AddJsonBody(filtro);
            RestResponse<IEnumerable<InventarioLineaDetailDto>> response = this.proxy.Execute<IEnumerable<InventarioLineaDetailDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
        /// <summary>
        /// The whole batch request is sent in one POST. Null signals a non-200 status.
        /// </summary>
        public EstocBatchResult EstocAFechaBatch(EstocBatchRequest request)
        {
            RestRequest req = new RestRequest(this.UrlPart + "/EstocAFechaBatch", Method.Post);
            req.AddJsonBody(request);
            RestResponse<EstocBatchResult> response = this.proxy.Execute<EstocBatchResult>(req);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        /// <summary>
        /// All items are checked in a single round trip. A non-200 status returns null rather than
        /// a partial list.
        /// </summary>
        public List<LoteCheckResult> CheckLotesBatch(List<LoteCheckItem> items)
        {
            RestRequest request = new RestRequest(this.UrlPart + "/CheckLotesBatch", Method.Post);
            request.AddJsonBody(items);
            RestResponse<List<LoteCheckResult>> response = this.proxy.Execute<List<LoteCheckResult>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
