/*
 * Client-side access to the AlbaranesVenta REST resource, on top of the generic Repository
 * operations. Each method builds a RestSharp request under the base class's UrlPart and sends it
 * through the shared RestClient. Lookups keyed by serie and numero send both as query strings,
 * while the list filter and the price recalculation POST a JSON body. No method throws on an HTTP
 * error: any status other than 200 OK maps to a fixed fallback, which is null, false, or an
 * ApiResp built from the raw body.
 */
using System;
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Net;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MilaRo.DataModel.Repository
{
    public class AlbaranesVentaRepository: Repository<AlbaranesVentaDto>, IAlbaranesVentaRepository
    {
        public AlbaranesVentaRepository(RestClient proxy)
            : base(proxy, "AlbaranesVenta") { }

        /// <summary>
        /// Private alias for the base class's Proxy client, so the calls below read as
        /// proxy.Execute.
        /// </summary>
        private RestClient proxy { get { return Proxy; } }


        /// <summary>
        /// Posts the filter object as the JSON body and returns the matching SerieNumero list. Any
        /// non-200 reply gives null, so callers must handle null as well as an empty list.
        /// </summary>
        public List<SerieNumero> GetListaSerieNumeroFiltrado(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest("" + UrlPart + "/GetListaSerieNumeroFiltrado", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<List<SerieNumero>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }


        /// <summary>
        /// On a non-200 reply the deserialized result is not used: a new ApiResp is built from true
        /// and the raw response body, so the server's reply text reaches the caller.
        /// </summary>
        public ApiResp RecalculaPreciosSegunTarifas(SerieNumero serieNumero)
        {
            var request = new RestRequest("" + UrlPart + "/RecalculaPreciosSegunTarifas", Method.Post); 
            request.AddJsonBody(serieNumero);
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, response.Content);
            return response.Data;
        }


        /// <summary>
        /// Sends serie as given and numero as its decimal string, both as query parameters. Returns
        /// null on any non-200 reply.
        /// </summary>
        public SerieNumeroDTO GetFacturaAsociada(String serie, Int64 numero)
        {
            var request = new RestRequest("" + UrlPart + "/FacturaAsociada", Method.Get); 
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<SerieNumeroDTO>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }


        /// <summary>
        /// A non-200 reply returns false, the same value as a negative answer, so false alone does
        /// not tell the two apart.
        /// </summary>
        public Boolean FacturaAsociadaCobrada(String serie, Int64 numero)
        {
            var request = new RestRequest("" + UrlPart + "/FacturaAsociadaCobrada", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<bool>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return false;
            return response.Data;
        }


        /// <summary>
        /// Same query shape as FacturaAsociadaCobrada; a failed call also reads as false.
        /// </summary>
        public Boolean EsDeTPV(String serie, Int64 numero)
        {
            var request = new RestRequest("" + UrlPart + "/EsDeTPV", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<bool>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return false;
            return response.Data;
        }


        /// <summary>
        /// The date is sent as year-month-day with no time part, so any time of day in fecha is
        /// dropped. A non-200 reply gives null, but a 200 reply with no data gives an empty list,
        /// which lets callers tell a failure from an empty day.
        /// </summary>
        public List<string> GetReferenciasDia(Int32 centro,DateTime fecha)
        {
            var request = new RestRequest("" + UrlPart + "/ReferenciasDia", Method.Get);
            request.AddQueryParameter("centro", centro.ToString());
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-dd"));
            
            var response = proxy.Execute<List<string>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data??new List<string>();
        }


        /// <summary>
        /// As with EsDeTPV, any non-200 status collapses into false.
        /// </summary>
        public Boolean EsAbono(String serie, Int64 numero)
        {
            var request = new RestRequest("" + UrlPart + "/EsAbono", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());

            var response = proxy.Execute<bool>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return false;
            return response.Data;
        }


    }
}
