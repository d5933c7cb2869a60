/*
 * Serves the "Lotes" resource through the inherited Repository operations. It adds calls that read
 * a lot by article and lot code, and calls that read, create and update a "full" lot form. Each
 * method builds its own request on UrlPart and runs it on the shared Proxy. The methods then map
 * HTTP status codes onto results in different ways. The reads return null for 404 and throw for
 * other failures. Create and update give null or false unless the one expected success code comes
 * back.
 */
using BelteFen;
using RestSharp;
using System;
using System.Net;


namespace MilaRo.DataModel.Repository
{
    public class LotesRepository : Repository<LotesDto>, ILotesRepository
    {
        public LotesRepository(RestClient proxy) : base(proxy, "Lotes")
        {
        }
        private RestClient proxy { get { return Proxy; } }


        /// <summary>
        /// Both codes go in the query string of a GET. A 404 returns null, any other status except
        /// 200 throws, and a 200 returns the deserialized lot.
        /// </summary>
        public LotesDto GetByArticuloLote(string articulo, string lote)
        {
            var request = new RestRequest($"{UrlPart}/ByArticuloLote");
            request.AddQueryParameter("articulo", articulo);
            request.AddQueryParameter("lote", lote);

            var response = proxy.Execute<LotesDto>(request);

            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null; // Lote no existe
            }

            if (response.StatusCode != HttpStatusCode.OK)
            {
                // The message carries both the status and the raw response body, so a 500 shows up
                // as "500"-style text followed by the server's error content.
                throw new Exception($"Error obtenint lote: {response.StatusCode} - {response.Content}");
            }

            return response.Data;
        }

        public LotesFullDto GetFull(Guid id)
        {
            // The Guid is written straight into the path, for example .../Full/{id}, and the call
            // follows the same 404-null, other-error-throw rule as GetByArticuloLote.
            var request = new RestRequest($"{UrlPart}/Full/{id}");
            var response = proxy.Execute<LotesFullDto>(request);

            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error obtenint lote full: {response.StatusCode} - {response.Content}");

            return response.Data;
        }

        public LotesFullDto GetFullByArticuloLote(string articulo, string lote)
        {
            // Same query parameters as GetByArticuloLote, but against the FullByArticuloLote route
            // and typed to LotesFullDto.
            var request = new RestRequest($"{UrlPart}/FullByArticuloLote");
            request.AddQueryParameter("articulo", articulo);
            request.AddQueryParameter("lote", lote);

            var response = proxy.Execute<LotesFullDto>(request);

            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error obtenint lote full: {response.StatusCode} - {response.Content}");

            return response.Data;
        }

        public LotesFullDto CreateFull(LotesFullDto dto)
        {
            var request = new RestRequest($"{UrlPart}/Full", Method.Post);
            // The DTO is serialized as JSON into the POST body.
            request.AddJsonBody(dto);

            var response = proxy.Execute<LotesFullDto>(request);

            // Only 201 Created counts as success. A 200 or any error status returns null, and no
            // exception is raised.
            if (response.StatusCode == HttpStatusCode.Created)
                return response.Data;

            return null;
        }

        public bool UpdateFull(Guid id, LotesFullDto dto)
        {
            // The Guid in the path identifies the lot to replace, and the DTO goes as the JSON
            // body of a PUT.
            var request = new RestRequest($"{UrlPart}/Full/{id}", Method.Put);
            request.AddJsonBody(dto);

            var response = proxy.Execute(request);

            // True only for 204 NoContent. A 200 with a body, or any error, yields false.
            return response.StatusCode == HttpStatusCode.NoContent;
        }

    }
}
