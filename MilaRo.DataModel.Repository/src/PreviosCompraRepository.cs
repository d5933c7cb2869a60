/*
 * Saves and deletes purchase pedidos previos and saves albaranes previos through the API. The
 * saves go through Post and the delete builds its own DELETE request. Each of them turns a non-200
 * response into an ApiResp holding the raw body instead of throwing.
 */
using BelteFen;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Acceso a los pedidos y albaranes de compra previos a través de la API.
    /// </summary>
    public class PreviosCompraRepository : IPreviosCompraRepository
    {
        private readonly RestClient _proxy;

        public PreviosCompraRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        private BelteFen.ApiResp Post(string ruta, object peticion)
        {
            var req = new RestRequest(ruta, Method.Post);
            req.AddJsonBody(peticion);
            var resp = _proxy.Execute<BelteFen.ApiResp>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
                return new BelteFen.ApiResp(true, resp.Content);
            return resp.Data;
        }

        public BelteFen.ApiResp GuardarPedido(BelteFen.PedCompraPrevioDoc doc)
        {
            return Post("PedCompraPrevio/Save", doc);
        }

        public BelteFen.ApiResp BorrarPedido(Guid id)
        {
            var req = new RestRequest("PedCompraPrevio/ByCodigo", Method.Delete);
            // The third argument asks RestSharp to URL-encode the value. Guid.ToString gives the
            // hyphenated 36-character form.
            req.AddQueryParameter("id", id.ToString(), true);
            var resp = _proxy.Execute<BelteFen.ApiResp>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
                return new BelteFen.ApiResp(true, resp.Content);
            return resp.Data;
        }

        public BelteFen.ApiResp GuardarAlbaran(BelteFen.AlbCompraPrevioDoc doc)
        {
            return Post("AlbCompraPrevio/Save", doc);
        }
    }
}
