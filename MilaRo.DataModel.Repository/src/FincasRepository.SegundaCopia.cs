/*
 * Repository for farms typed on the short DTO. It fetches one full FincasDto by farm id, lists
 * short records for a person code and posts a REA import request. The two lookups return null on
 * any non-200 reply, while the import turns a failure into an ApiResp instead.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class FincasRepository : Repository<FincasShortDto>, IFincasRepository
    {
        public FincasRepository(RestClient proxy)
            : base(proxy, "Fincas")
        {
        }
        private RestClient proxy => Proxy;

        public FincasDto GetFincaFromIdFinca(string id)
        {
            var req = new RestRequest(UrlPart + "/fromIdFinca", method: Method.Get);
            // The farm id travels as the query parameter id rather than as a path segment.
            req.AddQueryParameter("id", id);
            var resp = proxy.Execute<FincasDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }

        public IEnumerable<FincasShortDto> GetFincasByCodigoPersona(string id)
        {
            var req = new RestRequest(UrlPart + "/ByCodPersona", method: Method.Get);
            // The person code is sent under the same query name id that the farm lookup uses.
            req.AddQueryParameter("id", id);
            var resp = proxy.Execute<IEnumerable<FincasShortDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }

        public ApiResp ImportarREA(ImportarFincasReaRequestDto request)
        {
            var req = new RestRequest(UrlPart + "/ImportarREA", method: Method.Post);
            req.AddJsonBody(request);
            var resp = proxy.Execute<ApiResp>(req);
            // IsSuccessful is false on transport failures and on any non-2xx status, and the extra
            // check also sends 201 or 204 to this branch. There the ApiResp is built from true and
            // the RestSharp error message.
            if (!resp.IsSuccessful || resp.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, resp.ErrorMessage);
            }
            return resp.Data;
        }
    }
}
