/*
 * Adds lookups over the "Fincas" resource to the generic Repository typed on FincasShortDto: a
 * full record by id, short records by person code, an area figure, an albaran view and a REA
 * import. The lookups turn any non-200 status into null, or into 0 for the area, so a failure
 * cannot be told apart from an empty result. The import instead returns an ApiResp.
 */
using BelteFen;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class FincasRepository : Repository<FincasShortDto>, IFincasRepository
    {
        public FincasRepository(RestClient proxy) : base(proxy, "Fincas") { }
        private RestClient proxy { get { return this.Proxy; } }

        public FincasDto GetFincaFromIdFinca(string id)
        {
            RestRequest request = new RestRequest(this.UrlPart + "/fromIdFinca", Method.Get);
            request.AddQueryParameter("id", id, true);
            RestResponse<FincasDto> response = this.proxy.Execute<FincasDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public IEnumerable<FincasShortDto> GetFincasByCodigoPersona(string id)
        {
            RestRequest request = new RestRequest(this.UrlPart + "/ByCodPersona", Method.Get);
            request.AddQueryParameter("id", id, true);
            RestResponse<IEnumerable<FincasShortDto>> response = this.proxy.Execute<IEnumerable<FincasShortDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public decimal GetHa(int finca, int? parcela = null)
        {
            RestRequest request = new RestRequest(this.UrlPart + "/GetHa", Method.Get);
            // Example: finca 12 with no parcela sends only finca=12, while finca 12 with parcela 3
            // sends finca=12&parcela=3.
            request.AddQueryParameter("finca", finca.ToString());
            if (parcela != null)
                request.AddQueryParameter("parcela", parcela.Value.ToString());

            RestResponse<decimal> response = this.proxy.Execute<decimal>(request);
            // A failed call returns 0, the same value as a real zero area.
            if (response.StatusCode != HttpStatusCode.OK)
                return 0;

            return response.Data;
        }

        public FincaAlbaranDto GetFincaAlbaran(int codigo)
        {
            RestRequest request = new RestRequest(this.UrlPart + "/GetFincaAlbaran", Method.Get);
            request.AddQueryParameter("codigo", codigo.ToString());
            RestResponse<FincaAlbaranDto> response = this.proxy.Execute<FincaAlbaranDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public ApiResp ImportarREA(ImportarFincasReaRequestDto request)
        {
            RestRequest req = new RestRequest(this.UrlPart + "/ImportarREA", Method.Post);
            req.AddJsonBody(request);

            RestResponse<ApiResp> response = this.proxy.Execute<ApiResp>(req);

            // Success needs both IsSuccessful and exactly 200, so a 201 or 204 reply also falls to
            // the error branch.
            if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            else
                return new ApiResp(true, response.ErrorMessage);
        }
    }
}
