/*
 * Client-side calls to the REST endpoints under the "Activos" base segment. Each method builds a
 * RestRequest from the inherited path, executes it synchronously on the shared RestClient proxy
 * and turns the response into a plain value. Methods that return ApiResp wrap any non-OK status
 * with the raw body. Lookup and list methods return null, an empty list or a default value
 * instead. The report methods receive a compressed JSON string inside ApiResp and rebuild a
 * DataSet from it.
 */
using System.Collections.Generic;
using System.Data;
using System.Net;
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ActivosRepository : RepositoryV2<ActivosDto>, IActivosRepository
    {
        public ActivosRepository(RestClient proxy) : base(proxy, "Activos")
        {
        }

        /// <summary>
        /// Returns null for any status other than 200. On 200 it returns the deserialized body,
        /// which can still be null if the body does not map to ActivosFullDto.
        /// </summary>
        public ActivosFullDto GetFull(string codigo)
        {
            var request = new RestRequest(this.path + "/Full");
            request.AddQueryParameter("codigo", codigo);
            var response = this.proxy.Execute<ActivosFullDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        /// <summary>
        /// Posts the whole dto as JSON. On a non-OK status the caller gets a new ApiResp built from
        /// true and the response text, so the server's message is not lost.
        /// </summary>
        public ApiResp SaveFull(ActivosFullDto dto)
        {
            var request = new RestRequest(this.path + "/Save", Method.Post);
            request.AddJsonBody(dto);
            var response = this.proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, response.Content);
            return response.Data;
        }

        /// <summary>
        /// Sends codigo as a query parameter on a DELETE request. Failures are wrapped in the same
        /// way as in SaveFull.
        /// </summary>
        public ApiResp DeleteFull(string codigo)
        {
            var request = new RestRequest(this.path + "/DeleteFull", Method.Delete);
            request.AddQueryParameter("codigo", codigo);
            var response = this.proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, response.Content);
            return response.Data;
        }

        /// <summary>
        /// No status check is made here. Any failure, or a body that does not deserialize, gives an
        /// empty list rather than null, so callers can iterate without a null test.
        /// </summary>
        public List<ActivosRelacionadoDto> GetRelated(string codigo)
        {
            var request = new RestRequest(this.path + "/Related");
            request.AddQueryParameter("codigo", codigo);
            var response = this.proxy.Execute<List<ActivosRelacionadoDto>>(request);
            return response.Data ?? new List<ActivosRelacionadoDto>();
        }

        /// <summary>
        /// Same pattern as GetRelated. A failed call and a server that returns no rows look the
        /// same to the caller: an empty list.
        /// </summary>
        public List<V_ActivosDto> GetVActivos()
        {
            var request = new RestRequest(this.path + "/VActivos");
            var response = this.proxy.Execute<List<V_ActivosDto>>(request);
            return response.Data ?? new List<V_ActivosDto>();
        }

        public List<V_ActivosRepartosDto> GetVActivosRepartos()
        {
            var request = new RestRequest(this.path + "/VActivosRepartos");
            var response = this.proxy.Execute<List<V_ActivosRepartosDto>>(request);
            return response.Data ?? new List<V_ActivosRepartosDto>();
        }

        /// <summary>
        /// fkCodigoReparto goes into the route and fkActivo into the query string. The result is
        /// true only when the status is 200 and the body deserializes to true. For example, a 404
        /// or an unparsable body gives false.
        /// </summary>
        public bool RepartoExiste(string fkActivo, short fkCodigoReparto)
        {
            var request = new RestRequest($"{this.path}/RepartoExiste/{fkCodigoReparto}");
            request.AddQueryParameter("fkActivo", fkActivo);
            var response = this.proxy.Execute<bool>(request);
            return response.StatusCode == HttpStatusCode.OK && response.Data;
        }

        /// <summary>
        /// Both codes travel as query parameters on a POST with no body. Non-OK responses are
        /// wrapped with the raw content.
        /// </summary>
        public ApiResp CambioCodigo(string codigoOrigen, string codigoDestino)
        {
            var request = new RestRequest(this.path + "/CambioCodigo", Method.Post);
            request.AddQueryParameter("codigoOrigen", codigoOrigen);
            request.AddQueryParameter("codigoDestino", codigoDestino);
            var response = this.proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, response.Content);
            return response.Data;
        }

        /// <summary>
        /// All four checks are needed before the payload is decompressed and deserialized. These
        /// are a 200 status, a non-null body, Error false and a non-null JsonObject. If any one
        /// fails, an empty DataSet is returned, so callers cannot tell a failure from a result with
        /// no tables.
        /// </summary>
        public DataSet GetDataSetInventario(ActivosCondicionDto condicion)
        {
            var request = new RestRequest(this.path + "/Inventario", Method.Post);
            request.AddJsonBody(condicion);
            var response = this.proxy.Execute<ApiResp>(request);
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null && !response.Data.Error && response.Data.JsonObject != null)
            {
                return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
            }
            return new DataSet();
        }

        /// <summary>
        /// Same request and decoding sequence as GetDataSetInventario, against the "/Extracto"
        /// endpoint.
        /// </summary>
        public DataSet GetDataSetExtracto(ActivosCondicionDto condicion)
        {
            var request = new RestRequest(this.path + "/Extracto", Method.Post);
            request.AddJsonBody(condicion);
            var response = this.proxy.Execute<ApiResp>(request);
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null && !response.Data.Error && response.Data.JsonObject != null)
            {
                return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
            }
            return new DataSet();
        }

        /// <summary>
        /// Same request and decoding sequence as GetDataSetInventario, against the "/Ficha"
        /// endpoint.
        /// </summary>
        public DataSet GetDataSetFichaActivos(ActivosCondicionDto condicion)
        {
            var request = new RestRequest(this.path + "/Ficha", Method.Post);
            request.AddJsonBody(condicion);
            var response = this.proxy.Execute<ApiResp>(request);
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null && !response.Data.Error && response.Data.JsonObject != null)
            {
                return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
            }
            return new DataSet();
        }

        /// <summary>
        /// Behaves like GetFull: null on any non-200 status, otherwise the deserialized dto.
        /// </summary>
        public ActivosFullConMovimientosDto GetFullConMovimientos(string codigo)
        {
            var request = new RestRequest(this.path + "/FullConMovimientos");
            request.AddQueryParameter("codigo", codigo);
            var response = this.proxy.Execute<ActivosFullConMovimientosDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        /// <summary>
        /// Posts the dto as JSON to "/Division". Non-OK statuses come back as an ApiResp carrying
        /// the raw response text.
        /// </summary>
        public ApiResp DivisionActivo(ActivosProcesosDto dto)
        {
            var request = new RestRequest(this.path + "/Division", Method.Post);
            request.AddJsonBody(dto);
            var response = this.proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, response.Content);
            return response.Data;
        }

        /// <summary>
        /// A non-OK status yields 1, so callers always get a number to use. On 200, a body that
        /// fails to parse gives 0, the default for long.
        /// </summary>
        public long GetNumeroLibre(string tipoMov)
        {
            var request = new RestRequest(this.path + "/NumeroLibre");
            request.AddQueryParameter("tipoMov", tipoMov);
            var response = this.proxy.Execute<long>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return 1;
            return response.Data;
        }

        /// <summary>
        /// The whole list is sent as one JSON array in a single POST, not one request per movement.
        /// </summary>
        public ApiResp CreateMovimientos(List<Movs_inmovilizadoDto> movimientos)
        {
            var request = new RestRequest(this.path + "/CreateMovimientos", Method.Post);
            request.AddJsonBody(movimientos);
            var response = this.proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, response.Content);
            return response.Data;
        }
    }
}
