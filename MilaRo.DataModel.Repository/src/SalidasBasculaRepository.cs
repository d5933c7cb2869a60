/*
 * Client for the "SalidasBascula" endpoints, built on Repository<BasculaDoc>, which sends
 * BasculaDoc instances as JSON and returns the server's ApiResp results. Valida checks a document,
 * Guardar creates one with POST and GetParaEditar fetches one by series and number. Modificar
 * updates with PUT and Anular deletes by series and number, all on the same base route. Each
 * ApiResp-returning call replaces an unreadable reply with a new ApiResp holding one error made
 * from the status code and raw body.
 */
using System;
using System.Collections.Generic;
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MilaRo.DataModel.Repository
{
    public class SalidasBasculaRepository : Repository<BasculaDoc>, ISalidasBasculaRepository
    {
        /// <summary>
        /// Shorthand for the base class's client, shared by every request below.
        /// </summary>
        private RestClient proxy => this.Proxy;

        public SalidasBasculaRepository(RestClient proxy)
            : base(proxy, "SalidasBascula")
        {
        }

        public List<LineaCosechaSalidaDto> GetLineasCosecha(List<Guid> ids)
        {

            RestRequest request = new RestRequest($"{UrlPart}/LineasCosecha", Method.Post);
            // A null id list is sent as an empty JSON array, so the body is "[]" rather than null.
            request.AddJsonBody(ids ?? new List<Guid>());
            var resp = proxy.Execute<List<LineaCosechaSalidaDto>>(request);
            // An empty or unreadable reply yields an empty list instead of null.
            return resp.Data ??
                new List<LineaCosechaSalidaDto>();
        }

        public ApiResp Valida(BasculaDoc doc)
        {
            RestRequest request = new RestRequest($"{UrlPart}/Valida", Method.Post);
            request.AddJsonBody(doc);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.Data != null)
                return resp.Data;

            // Fallback for an unreadable reply. For example, a 400 with body "x" becomes "Error
            // validando la salida de báscula: BadRequest - x".
            ApiResp rError = new ApiResp();
            rError.AddError($"Error validando la salida de báscula: {resp.StatusCode} - {resp.Content}");
            return rError;
        }

        public ApiResp<BasculaDoc> Guardar(BasculaDoc doc)
        {
            // Guardar and Modificar use the same bare resource URL and differ only in the verb,
            // POST here and PUT there.
            RestRequest request = new RestRequest($"{UrlPart}", Method.Post);
            request.AddJsonBody(doc);
            var resp = proxy.Execute<ApiResp<BasculaDoc>>(request);
            if (resp.Data != null)
                return resp.Data;

            ApiResp<BasculaDoc> rError = new ApiResp<BasculaDoc>();
            rError.AddError($"Error generando la salida de báscula: {resp.StatusCode} - {resp.Content}");
            return rError;
        }

        public ApiResp<BasculaDoc> GetParaEditar(string serie, long numero)
        {
            // Fetches the document for editing by series and number in the query string, not by
            // id.
            RestRequest request = new RestRequest($"{UrlPart}/ParaEditar", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero);
            var resp = proxy.Execute<ApiResp<BasculaDoc>>(request);
            if (resp.Data != null)
                return resp.Data;

            ApiResp<BasculaDoc> rError = new ApiResp<BasculaDoc>();
            rError.AddError($"Error recuperando la salida de báscula: {resp.StatusCode} - {resp.Content}");
            return rError;
        }

        public ApiResp<BasculaDoc> Modificar(BasculaDoc doc)
        {
            // The update sends the full document with PUT; the server's ApiResp carries the
            // resulting document or its errors.
            RestRequest request = new RestRequest($"{UrlPart}", Method.Put);
            request.AddJsonBody(doc);
            var resp = proxy.Execute<ApiResp<BasculaDoc>>(request);
            if (resp.Data != null)
                return resp.Data;

            ApiResp<BasculaDoc> rError = new ApiResp<BasculaDoc>();
            rError.AddError($"Error modificando la salida de báscula: {resp.StatusCode} - {resp.Content}");
            return rError;
        }
        public ApiResp Anular(string serie, long numero)
        {
            // Anular sends DELETE to the base route with series and number as query values, unlike
            // an id in the path.
            RestRequest request = new RestRequest($"{UrlPart}", Method.Delete);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.Data != null)
                return resp.Data;

            ApiResp rError = new ApiResp();
            rError.AddError($"Error anulando la salida de báscula: {resp.StatusCode} - {resp.Content}");
            return rError;
        }
    }

}
