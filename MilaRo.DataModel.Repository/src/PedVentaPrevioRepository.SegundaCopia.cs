/*
 * Calls the PedVentaPrevio REST routes to read orders by state, person or role, to save one, and
 * to read and update the SelteVel app form of an order. Each call goes through the RestClient
 * taken from the base Proxy. Four of the five reads return null for any status other than OK.
 * SaveDoc wraps a failure in an ApiResp, and the update reports success as a bool.
 */
using System.Collections.Generic;

using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class PedVentaPrevioRepository : Repository<PedVentaPrevioDto>, IPedVentaPrevioRepository
    {
        public IEnumerable<PedVentaPrevioDto> GetByEstado(short estado)
        {
            // The state becomes a path segment, so 2 requests .../ByEstado/2. Unlike the other
            // reads, there is no status check here.
            var response = this.proxy.GetJson<IEnumerable<PedVentaPrevioDto>>(UrlPart + "/ByEstado/" + estado);

            return response;

        }

        public ApiResp SaveDoc(PedVentaPrevioDto doc)
        {
            // The route is the literal "PedVentaPrevio/Save" rather than one built from UrlPart,
            // and the order is sent as a JSON body.
            var request = new RestRequest("PedVentaPrevio/Save", Method.Post).AddJsonBody(doc);

            var retorno = this.proxy.Execute<ApiResp>(request);

            if (retorno.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return retorno.Data;
            }

            // On a non-OK status, the raw response content is wrapped in a new ApiResp with true
            // as its first argument, so this branch never returns null.
            return new ApiResp(true, retorno.Content);

        }

        public IEnumerable<PedVentaPrevSelteVelApp> GetAppSeltevel(int tipo, string codigo)
        {
            // tipo goes in the path and codigo in the query. For example, 1 and "A" give
            // ".../AppSeltevel/1?codigo=A".
            var request = new RestRequest($"{this.UrlPart}/AppSeltevel/{tipo}", Method.Get);
            request.AddQueryParameter("codigo", codigo);
            var retorno = this.proxy.Execute<IEnumerable<PedVentaPrevSelteVelApp>>(request);
         
            // Returning null on failure lets callers tell a failed call apart from an empty
            // result.
            if (retorno.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }

            return retorno.Data;
        }

        public bool ActualizarPedidoSelteVel(string id, PedVentaPrevSelteVelApp pedido)
        {
            // The order travels in the body and its id in the query string, for example
            // .../ActualizarEstado?id=7.
            var request = new RestRequest(this.UrlPart + "/ActualizarEstado", Method.Put).AddBody(pedido);
            request.AddQueryParameter("id", id);
            var retorno = this.proxy.Execute(request);
            // Only 200 OK counts as success. Any other status, including other 2xx codes, gives
            // false.
            return retorno.StatusCode == System.Net.HttpStatusCode.OK;
        }

        /// <summary>
        /// This overload takes a string id, sent as the query parameter id, and returns a single
        /// order instead of the list that the int overload returns.
        /// </summary>
        public PedVentaPrevSelteVelApp GetAppSeltevel(string id)
        {
            var request = new RestRequest($"{this.UrlPart}/SelteVel", Method.Get);
            request.AddQueryParameter("id", id);
            var retorno = this.proxy.Execute<PedVentaPrevSelteVelApp>(request);

            if (retorno.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }

            return retorno.Data;
        }
        public IEnumerable<PedVentaPrevioDto> GetByPersona(string codigo)
        {
            var request = new RestRequest($"{this.UrlPart}/GetByPersona", Method.Get);
            request.AddQueryParameter("codigo", codigo);
            var retorno = this.proxy.Execute<IEnumerable<PedVentaPrevioDto>>(request);
            if (retorno.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }
            return retorno.Data;
        }
        public IEnumerable<PedVentaPrevioDto> GetByRole(int tipo, string codigo)
        {
            // The role type goes in the path, but codigo is sent under the query name id, so 3 and
            // "X" give .../byRole/3?id=X.
            var request = new RestRequest($"{this.UrlPart}/byRole/{tipo}", Method.Get);
            request.AddQueryParameter("id", codigo);
            var retorno = this.proxy.Execute<IEnumerable<PedVentaPrevioDto>>(request);
            if (retorno.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }
            return retorno.Data;
        }
        #region Constructor

        public PedVentaPrevioRepository(RestClient proxy) : base(proxy, nameof(PedVentaPrevio))
        {
        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// The as cast yields null instead of throwing when Proxy is not a RestClient, so any later
        /// call would then throw NullReferenceException.
        /// </summary>
        private RestClient proxy => this.Proxy as RestClient;

        #endregion Properties

       
    }
}
