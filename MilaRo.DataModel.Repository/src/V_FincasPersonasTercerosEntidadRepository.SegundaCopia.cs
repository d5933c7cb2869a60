/*
 * Serves the "V_FincasPersonasTercerosEntidad" resource through the inherited Repository
 * operations. It adds two POST calls that take the same list of integer ids. One reads the
 * matching rows and the other asks the server to delete them. Both map any status other than 200
 * to null.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;

using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class V_FincasPersonasTercerosEntidadRepository : Repository<V_FincasPersonasTercerosEntidadDto>, IV_FincasPersonasTercerosEntidadRepository
    {
        public V_FincasPersonasTercerosEntidadRepository(RestClient proxy) : base(proxy, "V_FincasPersonasTercerosEntidad")
        {
        }
        private RestClient proxy { get { return Proxy; } }

        public List<V_FincasPersonasTercerosEntidadDto> GetFincasErrores(List<int> ids)
        {
            // The ids go as a JSON array in the POST body, and the deserialized rows come back
            // only on a 200.
            RestRequest request = new RestRequest(UrlPart + "/GetFincasErrores",Method.Post);

            request.AddJsonBody(ids);

            var response = proxy.Execute<List<V_FincasPersonasTercerosEntidadDto>>(request);

            if(response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public ApiResp BorrarFincasErrores(List<int> ids)
        {
            // Same id payload as GetFincasErrores, but the server's reply is read as an ApiResp
            // instead of a row list.
            RestRequest request = new RestRequest(UrlPart + "/BorrarFincasErrores" , Method.Post);

            request.AddJsonBody(ids);

            var response = proxy.Execute<ApiResp>(request);

            // Null means the HTTP call itself did not return 200. Any outcome the server reports
            // inside a 200 stays inside the returned ApiResp.
            if(response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
