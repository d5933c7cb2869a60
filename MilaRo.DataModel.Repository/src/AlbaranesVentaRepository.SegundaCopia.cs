/*
 * Calls the AlbaranesVenta resource through a RestSharp client and adds two POST calls to the
 * Repository base. Each call builds a request under the inherited UrlPart, sends its argument as a
 * JSON body and reads the typed reply.
 */
using BelteFen;
using BelteFen.Interfaces;
using Newtonsoft.Json;
using RestSharp;
using System.Net;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class AlbaranesVentaRepository : Repository<AlbaranesVentaDto>,
        IAlbaranesVentaRepository
    {
        public AlbaranesVentaRepository(RestSharp.RestClient proxy) : base(proxy, "AlbaranesVenta") { }

        #region private

        private RestClient proxy => Proxy;


        #endregion

        public List<SerieNumero> GetListaSerieNumeroFiltrado(FiltroBusquedaServicio filtro)
        {

            var request = new RestRequest($"{UrlPart}/GetListaSerieNumeroFiltrado", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<List<SerieNumero>>(request);

            // Any status other than 200 gives null, so callers must treat null as a failed call
            // rather than an empty list.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public ApiResp RecalculaPreciosSegunTarifas(SerieNumero serieNumero)
        {

            var request = new RestRequest($"{UrlPart}/RecalculaPreciosSegunTarifas", Method.Post);
            request.AddJsonBody(serieNumero);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                // A failure does not give null here: it becomes an ApiResp built from true and the
                // raw response body.
                return new ApiResp(true,response.Content);
            }

            return response.Data;
        }
    }
}
