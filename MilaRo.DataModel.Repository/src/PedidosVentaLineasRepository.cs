/*
 * Adds to the "PedidosVentaLineas" repository a GET of the notes for one order line, identified by
 * its Guid.
 */
using BelteFen;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PedidosVentaLineasRepository : Repository<PedidosVentaLineasDto>, IPedidosVentaLineasRepository
    {
        public PedidosVentaLineasRepository(RestClient proxy) : base(proxy, "PedidosVentaLineas") { }


        #region Objetos de uso privado

        private RestClient proxy
        {
            get => Proxy;
        }

        #endregion


        public PedidoVentaLineaNotasDto GetNotas(Guid idLinea)
        {
            RestRequest request = new RestRequest(this.UrlPart + "/Notas", Method.Get);
            // The Guid is sent as a query parameter in its default hyphenated text form.
            request.AddQueryParameter("id", idLinea.ToString());
            var response = Proxy.Execute<PedidoVentaLineaNotasDto>(request);
            // A 404 yields null, while any other non-200 status throws with the response body and
            // status description. Callers thus see a missing record as null and other failures as
            // exceptions.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);


            return response.Data;
        }


    }
}
