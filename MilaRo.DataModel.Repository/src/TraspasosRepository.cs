/*
 * Adds document-level traspaso calls on top of the generic Repository for TraspasosDto, which
 * supplies the client and UrlPart. Documents are found either by serie and numero in the query
 * string or by id in the path, with 404 returned as null. Write calls return the server's ApiResp
 * whenever its body deserializes, even on error statuses. Otherwise they return a local ApiResp
 * holding the status name and the raw body.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class TraspasosRepository : Repository<TraspasosDto>, ITraspasosRepository
    {
        /// <summary>
        /// Alias to the inherited Proxy so these methods read like repositories that keep their own
        /// field; it is evaluated on each use.
        /// </summary>
        private RestClient proxy => this.Proxy;

        // Constructor: passing proxy to the base.
        public TraspasosRepository(RestClient proxy) : base(proxy, "Traspasos") {}


        #region ITraspasosRepository Implementation

        /// <summary>Cabecera + líneas de un traspaso, o null si no existe.</summary>
        public TraspasoDoc GetDoc(string serie, long numero)
        {
            // UrlPart is inherited from the base class; the request becomes
            // UrlPart/Doc?serie=A&numero=15 for serie A, number 15.
            RestRequest request = new RestRequest(UrlPart + "/Doc");
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());        
            var response = proxy.Execute<TraspasoDoc>(request);
            // Only 404 maps to null; other failures return whatever Data holds.
            if (response.StatusCode == HttpStatusCode.NotFound) return null;
            return response.Data;
        }

        /// <summary>Cabecera + líneas por id, o null si no existe.</summary>
        public TraspasoDoc GetDocPorId(Guid id)
        {
            RestRequest request = new RestRequest(string.Format("{0}/DocPorId/{1}", UrlPart, id));
            var response = proxy.Execute<TraspasoDoc>(request);
            if (response.StatusCode == HttpStatusCode.NotFound) return null;
            return response.Data;
        }

        /// <summary>Siguiente número libre en una serie de traspasos.</summary>
        public long NumeroLibre(string serie)
        {
            RestRequest request = new RestRequest(UrlPart + "/NumeroLibre");
            request.AddQueryParameter("serie", serie);
            var response = proxy.Execute<long>(request);
            // A failed call leaves Data at the default of long, so it returns 0.
            return response.Data;
        }

        /// <summary>Valida un traspaso sin guardar. Devuelve ApiResp.</summary>
        public ApiResp Validar(TraspasoDoc doc)
        {
            RestRequest request = new RestRequest(UrlPart + "/Validar", Method.Post);
            request.AddJsonBody(doc);
            var response = proxy.Execute<ApiResp>(request);
            // The server's ApiResp is passed through, so the validation errors it reports reach
            // the caller as sent.
            if (response.Data != null) return response.Data;
            var resp = new ApiResp();
            resp.AddError(string.Format("Error validando traspaso: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>Guarda un traspaso. Devuelve ApiResp&lt;TraspasoDoc&gt;.</summary>
        public ApiResp<TraspasoDoc> Save(TraspasoDoc doc)
        {
            RestRequest request = new RestRequest(UrlPart + "/Save", Method.Post);
            request.AddJsonBody(doc);
            var response = proxy.Execute<ApiResp<TraspasoDoc>>(request);
            if (response.Data != null) return response.Data;
            var resp = new ApiResp<TraspasoDoc>();
            resp.AddError(string.Format("Error guardando traspaso: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>Borra un traspaso.</summary>
        public ApiResp Delete(string serie, long numero)
        {
            // Delete uses the bare base route with serie and numero in the query string, not in
            // the path.
            RestRequest request = new RestRequest(UrlPart, Method.Delete);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<ApiResp>(request);
            if (response.Data != null) return response.Data;
            var resp = new ApiResp();
            resp.AddError(string.Format("Error borrando traspaso: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>Deshace la recepción de un traspaso. Devuelve ApiResp&lt;TraspasoDoc&gt;.</summary>
        public ApiResp<TraspasoDoc> DeshacerRecepcion(string serie, long numero)
        {
            // A POST with no body; serie and numero travel only as query parameters.
            RestRequest request = new RestRequest(UrlPart + "/DeshacerRecepcion", Method.Post);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<ApiResp<TraspasoDoc>>(request);
            if (response.Data != null) return response.Data;
            var resp = new ApiResp<TraspasoDoc>();
            resp.AddError(string.Format("Error deshaciendo la recepción del traspaso: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>Repartos por línea de un traspaso.</summary>
        public List<Traspasos_lineas_repartosDto> GetRepartos(Guid idTraspaso)
        {
            // The same route serves this read and the POST in GuardarRepartos, told apart by the
            // HTTP method.
            RestRequest request = new RestRequest(string.Format("{0}/{1}/repartos", UrlPart, idTraspaso));
            var response = proxy.Execute<List<Traspasos_lineas_repartosDto>>(request);
            // A failed call and a traspaso without repartos both give an empty list.
            return response.Data ?? new List<Traspasos_lineas_repartosDto>();
        }

        /// <summary>Guarda la configuración de repartos de un traspaso.</summary>
        public ApiResp GuardarRepartos(Guid idTraspaso, List<Traspasos_lineas_repartosDto> repartos)
        {
            RestRequest request = new RestRequest(string.Format("{0}/{1}/repartos", UrlPart, idTraspaso), Method.Post);
            // A null list is sent as an empty JSON array, so the body is never null.
            request.AddJsonBody(repartos ?? new List<Traspasos_lineas_repartosDto>());
            var response = proxy.Execute<ApiResp>(request);
            if (response.Data != null) return response.Data;
            var resp = new ApiResp();
            resp.AddError(string.Format("Error guardando los repartos del traspaso: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        #endregion ITraspasosRepository Implementation
    }
}
