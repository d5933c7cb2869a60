/*
 * A client for the asset resource of a REST service. Each method builds a RestSharp request on the
 * inherited path plus a sub-route, runs it synchronously through the inherited RestClient, and
 * maps the reply to a DTO, list, DataSet, flag or number. Methods differ in how a failed call
 * shows up: null, an ApiResp built from the raw body, an empty collection, false, or a fixed
 * fallback value.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ActivosRepository : RepositoryV2<ActivosDto>, IActivosRepository
    {
        /// <summary>
        /// Hands the client and resource name to the base constructor; every request below is sent
        /// through the inherited proxy and built on the inherited path.
        /// </summary>
        public ActivosRepository(RestClient proxy) : base(proxy, "Activos")
        {
            
        }

        /// <summary>
        /// GET .../Full?codigo=...; any status other than 200 yields null, so callers must
        /// null-check the result.
        /// </summary>
        public ActivosFullDto GetFull(string codigo)
        {
            var request = new RestRequest(path + "/Full", Method.Get)
                          .AddQueryParameter("codigo", codigo);

            var response = proxy.Execute<ActivosFullDto>(request);

            if (response.StatusCode != HttpStatusCode.OK) 
            {
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// Posts the whole DTO as JSON. A 200 returns the service's own ApiResp; any other status,
        /// such as 500, returns a new ApiResp built from true and the raw body text, so error
        /// details reach the caller without an exception.
        /// </summary>
        public ApiResp SaveFull(ActivosFullDto dto)
        {
            var request = new RestRequest(path + "/Save", Method.Post)
                          .AddJsonBody(dto);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, response.Content);
            }

            return response.Data;
        }

        /// <summary>
        /// Same reply handling as SaveFull, with the code sent as a query parameter on a DELETE.
        /// </summary>
        public ApiResp DeleteFull(string codigo)
        {
            var request = new RestRequest(path + "/DeleteFull", Method.Delete)
                          .AddQueryParameter("codigo", codigo);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, response.Content);
            }

            return response.Data;
        }

        /// <summary>
        /// The status is not checked: whenever Data is null, including after a failed call, an
        /// empty list comes back, so an error and "no rows" look the same.
        /// </summary>
        public List<ActivosRelacionadoDto> GetRelated(string codigo)
        {
            var request = new RestRequest(path + "/Related", Method.Get)
                          .AddQueryParameter("codigo", codigo);

            var response = proxy.Execute<List<ActivosRelacionadoDto>>(request);

            return response.Data ?? new List<ActivosRelacionadoDto>();
        }

        /// <summary>
        /// Same null-to-empty-list pattern as GetRelated, with no parameters.
        /// </summary>
        public List<V_ActivosDto> GetVActivos()
        {
            var request = new RestRequest(path + "/VActivos", Method.Get);

            var response = proxy.Execute<List<V_ActivosDto>>(request);

            return response.Data ?? new List<V_ActivosDto>();
        }

        public List<V_ActivosRepartosDto> GetVActivosRepartos()
        {
            var request = new RestRequest(path + "/VActivosRepartos", Method.Get);

            var response = proxy.Execute<List<V_ActivosRepartosDto>>(request);

            return response.Data ?? new List<V_ActivosRepartosDto>();
        }

        /// <summary>
        /// For example, fkActivo "A1" and fkCodigoReparto 3 give .../RepartoExiste/3?fkActivo=A1.
        /// The method returns true only on a 200 whose body deserialized to true; any error reads
        /// as false.
        /// </summary>
        public bool RepartoExiste(string fkActivo, short fkCodigoReparto)
        {
            var request = new RestRequest(path + $"/RepartoExiste/{fkCodigoReparto}", Method.Get)
                          .AddQueryParameter("fkActivo", fkActivo);

            var response = proxy.Execute<bool>(request);

            return response.StatusCode == HttpStatusCode.OK && response.Data;
        }

        /// <summary>
        /// Both codes travel as query parameters on a POST with no body; reply handling matches
        /// SaveFull.
        /// </summary>
        public ApiResp CambioCodigo(string codigoOrigen, string codigoDestino)
        {
            var request = new RestRequest(path + "/CambioCodigo", Method.Post)
                          .AddQueryParameter("codigoOrigen", codigoOrigen)
                          .AddQueryParameter("codigoDestino", codigoDestino);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, response.Content);
            }

            return response.Data;
        }

        /// <summary>
        /// The ApiResp payload in JsonObject is decompressed, then turned into a DataSet. The
        /// checks run in this order so Data is tested for null before its Error flag and payload
        /// are read.
        /// </summary>
        public DataSet GetDataSetInventario(ActivosCondicionDto condicion)
        {
            var request = new RestRequest(path + "/Inventario", Method.Post)
                          .AddJsonBody(condicion);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == HttpStatusCode.OK && response.Data is not null &&
                !response.Data.Error && response.Data.JsonObject is not null)
            {
                return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
            }

            // A failed call, an error flag or a missing payload all give an empty DataSet,
            // indistinguishable from a result with no tables.
            return new DataSet();
        }

        /// <summary>
        /// Same steps as GetDataSetInventario on .../Extracto; GetDataSetFichaActivos repeats them
        /// on .../Ficha.
        /// </summary>
        public DataSet GetDataSetExtracto(ActivosCondicionDto condicion)
        {
            var request = new RestRequest(path + "/Extracto", Method.Post)
                          .AddJsonBody(condicion);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == HttpStatusCode.OK && response.Data is not null &&
                !response.Data.Error && response.Data.JsonObject is not null)
            {
                return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
            }

            return new DataSet();
        }

        public DataSet GetDataSetFichaActivos(ActivosCondicionDto condicion)
        {
            var request = new RestRequest(path + "/Ficha", Method.Post)
                          .AddJsonBody(condicion);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == HttpStatusCode.OK && response.Data is not null &&
                !response.Data.Error && response.Data.JsonObject is not null)
            {
                return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
            }

            return new DataSet();
        }

        /// <summary>
        /// Null on any non-200 status, as in GetFull.
        /// </summary>
        public ActivosFullConMovimientosDto GetFullConMovimientos(string codigo)
        {
            var request = new RestRequest(path + "/FullConMovimientos", Method.Get)
                          .AddQueryParameter("codigo", codigo);

            var response = proxy.Execute<ActivosFullConMovimientosDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public ApiResp DivisionActivo(ActivosProcesosDto dto)
        {
            var request = new RestRequest(path + "/Division", Method.Post)
                          .AddJsonBody(dto);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, response.Content);
            }

            return response.Data;
        }

        /// <summary>
        /// A failed call does not raise: any non-200 status returns the fallback 1 rather than a
        /// value from the service.
        /// </summary>
        public long GetNumeroLibre(string tipoMov)
        {
            var request = new RestRequest(path + "/NumeroLibre", Method.Get)
                          .AddQueryParameter("tipoMov", tipoMov);

            var response = proxy.Execute<long>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return 1;
            }

            return response.Data;
        }

        /// <summary>
        /// The whole list goes as one JSON array body in a single request; reply handling matches
        /// SaveFull.
        /// </summary>
        public ApiResp CreateMovimientos(List<Movs_inmovilizadoDto> movimientos)
        {
            var request = new RestRequest(path + "/CreateMovimientos", Method.Post)
                          .AddJsonBody(movimientos);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, response.Content);
            }

            return response.Data;
        }
    }
}
