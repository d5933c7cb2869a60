/*
 * Wraps the remote Dav endpoints in synchronous RestSharp calls. Each method builds a request
 * relative to the UrlPart supplied by the Repository base, sends it through the shared client and
 * deserializes the reply. Lookups return null or the bare payload when nothing usable comes back.
 * Generation, saving, validation and deletion always return an ApiResp: when the reply cannot be
 * read as one, they build a new one holding the status code and raw body.
 */
using System;
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MilaRo.DataModel.Repository
{
    public class DavRepository : Repository<DavDto>, IDavRepository
    {
        /// <summary>
        /// Shorthand for the client held by the base class, so every request here goes through the
        /// same configured RestClient.
        /// </summary>
        private RestClient proxy => this.Proxy;

        /// <summary>
        /// The "Dav" resource name is passed to the base constructor along with the client.
        /// </summary>
        public DavRepository(RestClient proxy)
            : base(proxy, "Dav")
        {
        }

        public DavDoc GetByIdFull(Guid id)
        {
            // The Guid is written in its default hyphenated form as the last path segment.
            RestRequest request = new RestRequest($"{this.UrlPart}/full/{id}", Method.Get);
            var query = proxy.Execute<DavDoc>(request);
            // Only a 404 is mapped to null explicitly. Any other status returns whatever Data
            // deserialized, which is null when the body could not be read as a DavDoc.
            return query.StatusCode == HttpStatusCode.NotFound ?
                null : query.Data;
        }

        public DavDoc GetBySerieNumero(string serie, long numeroReferencia)
        {
            // Uses the same /full route as GetByIdFull, but finds the document by series and
            // number in the query string instead of an id in the path.
            RestRequest request = new RestRequest($"{UrlPart}/full", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numeroReferencia);
            var query = proxy.Execute<DavDoc>(request);
            return query.StatusCode == HttpStatusCode.NotFound ?
                null : query.Data;
        }

        public Guid? GetIdPorDocumentoAsociado(string serieTipoDoc, string serie, long numero)
        {
            RestRequest request = new RestRequest($"{UrlPart}/PorDocumentoAsociado", Method.Get);
            request.AddQueryParameter("serieTipoDoc", serieTipoDoc);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero);

            // Data is returned as-is, so a missing association and a failed call both come back as
            // null and cannot be told apart here.
            return proxy.Execute<Guid?>(request).Data;
        }

        public SerieNumeroDTO GetSerieYNumeroLibre(DateTime fecha)
        {
            RestRequest request = new RestRequest($"{UrlPart}/SerieYNumeroLibre", Method.Get);
            // The date is sent as text: date, a literal T, 24-hour time to whole seconds, with no
            // fraction and no offset.
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-ddTHH:mm:ss"));
            return proxy.Execute<SerieNumeroDTO>(request).Data;
        }

        public ApiResp<DavDoc> GenerarDesdeDocumento(string serieTipoDoc, string serie, long numero, bool comprobarExistente = true)
        {
            var request = new RestRequest($"{UrlPart}/GenerarDesdeDocumento", Method.Get);
            request.AddQueryParameter("serieTipoDoc", serieTipoDoc);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero);
            // Sent as a bool query value; it is true when the caller omits the argument.
            request.AddQueryParameter("comprobarExistente", comprobarExistente);
            var ret = proxy.Execute<ApiResp<DavDoc>>(request);
            // A reply that deserializes into an ApiResp is passed through unchanged, including any
            // errors the server put in it.
            if (ret.Data != null)
                return ret.Data;

            // Fallback for an unreadable reply. For example, a 500 with body "boom" becomes the
            // single error "Error generando el DAV: InternalServerError - boom".
            ApiResp<DavDoc> resp = new ApiResp<DavDoc>();
            resp.AddError($"Error generando el DAV: {ret.StatusCode} - {ret.Content}");
            return resp;
        }

        public ApiResp<DavDoc> Save(DavDoc doc)
        {
            // Creates the document by POSTing it as JSON to the bare resource URL, with the same
            // fallback as GenerarDesdeDocumento.
            var request = new RestRequest($"{UrlPart}", Method.Post);
            request.AddJsonBody(doc);
            var ret = proxy.Execute<ApiResp<DavDoc>>(request);
            if (ret.Data != null)
                return ret.Data;

            ApiResp<DavDoc> resp = new ApiResp<DavDoc>();
            resp.AddError($"Error guardando el DAV: {ret.StatusCode} - {ret.Content}");
            return resp;
        }

        public ApiResp ValidaObjeto(DavDoc doc)
        {
            // Sends the whole document, but the reply is the non-generic ApiResp, which carries
            // only the outcome and messages, not a DavDoc.
            var request = new RestRequest($"{UrlPart}/Valida", Method.Post);
            request.AddJsonBody(doc);
            var ret = proxy.Execute<ApiResp>(request);
            if (ret.Data != null)
                return ret.Data;

            ApiResp resp = new ApiResp();
            resp.AddError($"Error validando el DAV: {ret.StatusCode} - {ret.Content}");
            return resp;
        }

        public ApiResp Delete(Guid id)
        {
            // DELETE with the id in the path; an unreadable reply becomes an error result rather
            // than null.
            var request = new RestRequest($"{UrlPart}/{id}", Method.Delete);
            var ret = proxy.Execute<ApiResp>(request);
            if (ret.Data != null)
                return ret.Data;

            ApiResp resp = new ApiResp();
            resp.AddError($"Error borrando el DAV: {ret.StatusCode} - {ret.Content}");
            return resp;
        }
    }
}
