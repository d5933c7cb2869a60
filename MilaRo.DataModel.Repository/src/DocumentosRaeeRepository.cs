/*
 * Wraps the Documentos_raee REST resource with calls the generic Repository base lacks: header
 * search, lookup and existence checks by serie and numero, next free number, invoice groups, save
 * and delete. Each call builds a RestRequest under UrlPart and runs it synchronously on the
 * base-class RestClient. The read methods throw on any status other than 200, with the numeric
 * code and raw body in the message, though GetBySerieNumero maps 404 to null. Save and Delete
 * instead return failures inside a result DTO.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class DocumentosRaeeRepository : Repository<Documentos_raeeDto>, IDocumentosRaeeRepository
    {
        public DocumentosRaeeRepository(RestClient proxy) : base(proxy, "Documentos_raee")
        {
        }

        /// <summary>
        /// Alias for the base-class Proxy. Every request in this class is executed through it.
        /// </summary>
        private RestClient proxy { get { return Proxy; } }

        /// <summary>
        /// Posts body as JSON to {UrlPart}/{action} and returns the deserialized result. Only 200
        /// counts as success, so even another 2xx code raises an exception that includes the
        /// numeric status and the response text.
        /// </summary>
        private T PostBody<T>(string action, object body) where T : class
        {
            var request = new RestRequest(UrlPart + "/" + action, Method.Post);
            request.AddJsonBody(body);
            var response = proxy.Execute<T>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/{1}: {2} {3}", UrlPart, action, (int)response.StatusCode, response.Content));

            return response.Data;
        }

        public List<DocumentosRaeeConsultaDto> GetCabeceras(DocumentosRaeeFiltroDto filtro)
        {
            return PostBody<List<DocumentosRaeeConsultaDto>>("GetCabeceras", filtro);
        }

        public Documentos_raeeDto GetBySerieNumero(string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/BySerieNumero", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<Documentos_raeeDto>(request);

            // A missing document is treated as a normal outcome, so 404 yields null instead of an
            // error, and callers must check for null. For serie "A" and numero 12, the request is
            // GET {UrlPart}/BySerieNumero?serie=A&numero=12.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/BySerieNumero: {1} {2}", UrlPart, (int)response.StatusCode, response.Content));

            return response.Data;
        }

        /// <summary>
        /// Uses the same serie and numero query as GetBySerieNumero, but the server answers with a
        /// boolean. Unlike that method, a 404 here throws.
        /// </summary>
        public bool ExistsSerieNumero(string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/ExistsSerieNumero", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<bool>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/ExistsSerieNumero: {1} {2}", UrlPart, (int)response.StatusCode, response.Content));

            return response.Data;
        }

        /// <summary>
        /// Returns the free numero the server reports for the serie. Nothing is checked or reserved
        /// on this side.
        /// </summary>
        public long GetNumeroLibre(string serie)
        {
            var request = new RestRequest(UrlPart + "/NumeroLibre", Method.Get);
            request.AddQueryParameter("serie", serie);
            var response = proxy.Execute<long>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/NumeroLibre: {1} {2}", UrlPart, (int)response.StatusCode, response.Content));

            return response.Data;
        }

        /// <summary>
        /// Sends the document-type serie plus the invoice serie and number as query parameters, and
        /// returns the server's grouping result unchanged.
        /// </summary>
        public RaeeGruposFacturaResultDto GetGruposFactura(string serieTipoDoc, string serieFactura, long numeroFactura)
        {
            var request = new RestRequest(UrlPart + "/GruposFactura", Method.Get);
            request.AddQueryParameter("serieTipoDoc", serieTipoDoc);
            request.AddQueryParameter("serieFactura", serieFactura);
            request.AddQueryParameter("numeroFactura", numeroFactura.ToString());
            var response = proxy.Execute<RaeeGruposFacturaResultDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/GruposFactura: {1} {2}", UrlPart, (int)response.StatusCode, response.Content));

            return response.Data;
        }

        public DocumentosRaeeResultDto Save(Documentos_raeeDto doc, bool esNuevo)
        {
            // esNuevo is appended to the path by hand as the literal true or false, telling the
            // server whether the document is new. The document itself travels as the JSON body.
            var request = new RestRequest(UrlPart + "/Save?esNuevo=" + (esNuevo ? "true" : "false"), Method.Post);
            request.AddJsonBody(doc);
            var response = proxy.Execute<DocumentosRaeeResultDto>(request);

            // Unlike the read methods, a failure here is returned as a result with Estado false
            // and the status and body in Mensaje. Callers must inspect Estado rather than catch an
            // exception.
            if (response.StatusCode != HttpStatusCode.OK)
                return new DocumentosRaeeResultDto { Estado = false, Mensaje = string.Format("Error REST Save: {0} {1}", (int)response.StatusCode, response.Content) };

            return response.Data;
        }

        public DocumentosRaeeResultDto Delete(string serie, long numero)
        {
            // The DELETE targets the resource root itself, with serie and numero as query
            // parameters. A null UrlPart falls back to an empty path, so the request goes to the
            // client's base address.
            var request = new RestRequest(UrlPart ?? "", Method.Delete);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<DocumentosRaeeResultDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return new DocumentosRaeeResultDto { Estado = false, Mensaje = string.Format("Error REST Delete: {0} {1}", (int)response.StatusCode, response.Content) };

            return response.Data;
        }
    }
}
