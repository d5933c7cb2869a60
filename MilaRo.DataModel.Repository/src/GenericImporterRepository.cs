/*
 * Calls the generic importer REST endpoints under a configurable route prefix: listing tables,
 * reading a table schema, previewing an import and executing it. Each method builds a GET or POST
 * request and sends it through the shared RestClient. It then passes the typed response to
 * InterpretResponse, which returns the server's ApiResp or builds a new one holding a single
 * error.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio del importador genérico.
    /// </summary>
    public class GenericImporterRepository : IGenericImporterRepository
    {
        protected readonly RestClient Proxy;
        protected readonly string UrlPart;

        public GenericImporterRepository(RestClient proxy, string urlPart)
        {
            Proxy = proxy;
            UrlPart = urlPart;
        }

        public ApiResp<System.Collections.Generic.List<ImporterTableInfoDto>> GetTables()
        {
            var request = new RestRequest(UrlPart + "/tables", Method.Get);
            return InterpretResponse(Proxy.Execute<ApiResp<System.Collections.Generic.List<ImporterTableInfoDto>>>(request));
        }

        public ApiResp<ImporterTableInfoDto> GetSchema(string tableName)
        {
            var request = new RestRequest(UrlPart + "/schema/" + tableName, Method.Get);
            return InterpretResponse(Proxy.Execute<ApiResp<ImporterTableInfoDto>>(request));
        }

        public ApiResp<System.Collections.Generic.List<ImporterPreviewRowDto>> Preview(ImporterRequestDto req)
        {
            var request = new RestRequest(UrlPart + "/preview", Method.Post);
            request.AddJsonBody(req);
            return InterpretResponse(Proxy.Execute<ApiResp<System.Collections.Generic.List<ImporterPreviewRowDto>>>(request));
        }

        public ApiResp<ImporterResultDto> Execute(ImporterRequestDto req)
        {
            var request = new RestRequest(UrlPart + "/execute", Method.Post);
            request.AddJsonBody(req);
            return InterpretResponse(Proxy.Execute<ApiResp<ImporterResultDto>>(request));
        }

        private static ApiResp<T> InterpretResponse<T>(RestResponse<ApiResp<T>> response)
        {
            // Only a successful 200 with a parsed body counts; any other status, including other
            // 2xx codes, ends in an error response.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK
                && response.Data != null)
            {
                return response.Data;
            }

            // The error text prefers the transport error, then the raw body, then the bare status
            // code, e.g. "HTTP 500" when both are empty.
            string detalle = string.IsNullOrWhiteSpace(response.ErrorMessage)
                ? (string.IsNullOrWhiteSpace(response.Content)
                    ? string.Format("HTTP {0}", (int)response.StatusCode)
                    : response.Content)
                : response.ErrorMessage;

            // A 403 replaces whatever text was found with a fixed message.
            if (response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                detalle = "Acceso denegado: solo administradores pueden usar el importador generico.";

            var api = new ApiResp<T>();
            api.AddError("Error llamando al importador generico (" + Recurso() + "): " + detalle);
            return api;

            // Resource is the relative path given to the request, such as the prefix followed by
            // "/preview", so the message names the endpoint that failed.
            string Recurso() => response?.Request?.Resource ?? "";
        }
    }
}
