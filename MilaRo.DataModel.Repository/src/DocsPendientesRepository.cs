using BelteFen;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Proxy REST de la búsqueda de documentos pendientes.
    /// La búsqueda se hace toda en el API y aquí sólo se pide y se devuelve el resultado.
    /// </summary>
    public class DocsPendientesRepository : IDocsPendientesRepository
    {
        private readonly RestClient _proxy;

        public DocsPendientesRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public DocsPendientesResultado Buscar(DocsPendientesParams parametros)
        {
            var request = new RestRequest("DocsPendientes/Buscar", Method.Post);
            request.AddJsonBody(parametros);
            var response = _proxy.Execute<DocsPendientesResultado>(request);
            // Errors are thrown, not swallowed. The server body becomes the message, without JSON
            // quotes, or the status code plus the transport error when the body is empty.
            if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data ?? new DocsPendientesResultado();
            }
            throw new Exception(string.IsNullOrWhiteSpace(response.Content)
                ? $"La búsqueda de documentos pendientes ha fallado ({(int)response.StatusCode}). {response.ErrorMessage}"
                : response.Content.Trim('"'));
        }
    }
}
