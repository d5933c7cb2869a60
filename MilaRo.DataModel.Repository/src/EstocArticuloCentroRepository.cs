/*
 * Queries stock per article and centre from the server. Buscar posts a search filter as JSON to
 * the Buscar sub-route of the base URL part and turns any non-OK reply into an exception.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using BelteFen;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla EstocArticuloCentro
    /// </summary>
    public class EstocArticuloCentroRepository : Repository<EstocArticuloCentroDto>, IEstocArticuloCentroRepository
    {
        public EstocArticuloCentroRepository(RestClient proxy) : base(proxy, "EstocArticuloCentro") { }

        public IEnumerable<EstocArticuloCentroDto> Buscar(FiltroBusquedaServicio? filtro)
        {
            // A null filter is replaced by a default one, so the server always receives a JSON
            // body.
            filtro = filtro ?? new FiltroBusquedaServicio();
            RestRequest request = new($"{UrlPart}/Buscar", Method.Post) {Timeout = TimeSpan.FromMinutes(5)};
            request.AddJsonBody(filtro);
            RestResponse<IEnumerable<EstocArticuloCentroDto>> response = Proxy.Execute<IEnumerable<EstocArticuloCentroDto>>(request);
            // Any status other than 200 throws, other 2xx codes included; the message carries the
            // numeric status and the transport error or, if there is none, the response body.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(
                    $"Error consultando el estoc por centro ({(int)response.StatusCode}): " +
                    $"{response.ErrorMessage ?? response.Content}");
            }
            return response.Data ?? Enumerable.Empty<EstocArticuloCentroDto>();
        }
    }
}
