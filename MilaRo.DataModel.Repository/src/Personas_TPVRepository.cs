/*
 * Adds search, phone lookup, lookup by id and save to the RepositoryV2 base for "Personas_TPV".
 * Each is one synchronous request through the inherited proxy under the inherited path, and null
 * text arguments are sent as empty strings. The list queries return null on a non-200 status and
 * an empty list when a 200 reply has no body, so null means the request failed and not that
 * nothing matched.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Personas_TPVRepository : RepositoryV2<Personas_TPVDto>, IPersonas_TPVRepository
    {
        public Personas_TPVRepository(RestClient proxy) : base(proxy, "Personas_TPV") { }

        public List<Personas_TPVDto> Buscar(string texto)
        {
            var request = new RestRequest($"{path}/Buscar", Method.Get);
            request.AddQueryParameter("texto", texto ?? "");

            var response = proxy.Execute<List<Personas_TPVDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data ?? new List<Personas_TPVDto>();
        }

        public List<Personas_TPVDto> PorTelefono(string telefono)
        {
            var request = new RestRequest($"{path}/PorTelefono", Method.Get);
            request.AddQueryParameter("telefono", telefono ?? "");

            var response = proxy.Execute<List<Personas_TPVDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data ?? new List<Personas_TPVDto>();
        }

        public Personas_TPVDto PorId(string id)
        {
            var request = new RestRequest($"{path}/PorId", Method.Get);
            request.AddQueryParameter("id", id ?? "");

            var response = proxy.Execute<Personas_TPVDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public Personas_TPVDto Guardar(Personas_TPVDto comprador, out string error)
        {
            // The person is sent as the JSON body of a PUT, and the saved version returned by the
            // server is deserialized from the reply.
            var request = new RestRequest($"{path}/Guardar", Method.Put).AddJsonBody(comprador);
            var response = proxy.Execute<Personas_TPVDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                // The error text prefers the response body when it is not blank, then RestSharp's
                // ErrorMessage, then the status name, such as "InternalServerError" for a bare
                // 500.
                error = !string.IsNullOrWhiteSpace(response.Content) ? response.Content : response.ErrorMessage ?? response.StatusCode.ToString();
                return null;
            }

            // error is cleared on success, so callers can test it against null alone.
            error = null;
            return response.Data;
        }
    }
}
