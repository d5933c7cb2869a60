/*
 * Wraps the PedVentaPrevio REST resource and adds queries by state, person and role, the SelteVel
 * app endpoints, and a save call. Each method builds a RestRequest from UrlPart, sends it through
 * the base's RestClient via the private proxy property, and checks the HTTP status. Most methods
 * return null on a non-200 reply, so callers must tell null (failure) apart from an empty list.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PedVentaPrevioRepository : Repository<PedVentaPrevioDto>, IPedVentaPrevioRepository, IRepository<PedVentaPrevioDto>
    {

        public IEnumerable<PedVentaPrevioDto> GetByEstado(short estado)
        {
            // estado 2 requests {UrlPart}/ByEstado/2. GetJson is used, so this call skips the
            // status checks made by the other methods.
            return proxy.GetJson<IEnumerable<PedVentaPrevioDto>>($"{UrlPart}/ByEstado/{estado}");
        }
        public ApiResp SaveDoc(PedVentaPrevioDto doc)
        {
            // The path is written literally rather than built from UrlPart.
            RestRequest request = new RestRequest("PedVentaPrevio/Save", Method.Post);
            request.AddJsonBody(doc);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            // On any non-200 status the raw response content is wrapped with a true flag instead
            // of deserialized data.
            return new ApiResp(true, response.Content);
        }

        public IEnumerable<PedVentaPrevSelteVelApp> GetAppSeltevel(int tipo , string codigo)
        {
            // tipo goes in the path and codigo in the query. tipo 1 and codigo "A5" give
            // {UrlPart}/AppSeltevel/1?codigo=A5.
            RestRequest request = new RestRequest(string.Format("{0}/AppSeltevel/{1}", UrlPart, tipo), Method.Get);
            request.AddQueryParameter("codigo", codigo);

            RestResponse<IEnumerable<PedVentaPrevSelteVelApp>> response = proxy.Execute<IEnumerable<PedVentaPrevSelteVelApp>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        /// <summary>
        /// Returns true only on a 200 reply. Network errors and other statuses both give false.
        /// </summary>
        public bool ActualizarPedidoSelteVel(string id, PedVentaPrevSelteVelApp pedido)
        {
            RestRequest request = new RestRequest($"{UrlPart}/ActualizarEstado", Method.Put);
            // The order goes in the request body, and the id is sent separately as a query
            // parameter.
            request.AddBody(pedido);
            request.AddQueryParameter("id", id);

            RestResponse response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This overload takes only the id and returns one order, whereas the (tipo, codigo)
        /// overload returns a list.
        /// </summary>
        public PedVentaPrevSelteVelApp GetAppSeltevel(string id)
        {
            RestRequest request = new RestRequest($"{UrlPart}/SelteVel", Method.Get);
            request.AddQueryParameter("id", id);

            RestResponse<PedVentaPrevSelteVelApp> response = proxy.Execute<PedVentaPrevSelteVelApp>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public IEnumerable<PedVentaPrevioDto> GetByPersona(string codigo)
        {
            // The constant in the interpolation makes the path simply {UrlPart}/GetByPersona.
            RestRequest request = new RestRequest( $"{UrlPart}/{ "GetByPersona"}" , Method.Get);
            request.AddQueryParameter("codigo", codigo);

            RestResponse<IEnumerable<PedVentaPrevioDto>>  response = proxy.Execute<IEnumerable<PedVentaPrevioDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null ;
            }
            return response.Data;
        }

        public IEnumerable<PedVentaPrevioDto> GetByRole(int tipo, string codigo)
        {
            RestRequest request = new RestRequest($"{UrlPart}/byRole/{tipo}", Method.Get);
            // The role code is sent under the query key "id", not "codigo". tipo 4 and "X" give
            // {UrlPart}/byRole/4?id=X.
            request.AddQueryParameter("id", codigo);

            RestResponse<IEnumerable<PedVentaPrevioDto>> response = proxy.Execute<IEnumerable<PedVentaPrevioDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public PedVentaPrevioRepository(RestClient proxy) : base(proxy, "PedVentaPrevio")
        {
        }

        /// <summary>
        /// Forwards to the base's Proxy. Inside the constructor, the parameter of the same name
        /// hides this property.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }
    }
}
