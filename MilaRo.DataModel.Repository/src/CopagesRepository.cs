/*
 * Client-side access to the copage endpoints of a REST API, all sent synchronously through the
 * inherited RestSharp client under UrlPart. Read methods return the deserialized body directly.
 * The single-document lookups map 404 to null, and the list lookups map a missing body to an empty
 * list. Write methods never throw on an HTTP failure: they return the server's ApiResp when one
 * deserialized, and otherwise build a local ApiResp carrying the status code and raw content as an
 * error. The traceability check is the one call addressed to a route outside UrlPart.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>Repositorio de copages.</summary>
    public class CopagesRepository : Repository<CopagesShortDTO>, ICopagesRepository
    {
        /// <summary>
        /// Shorthand for the base class's client, shared by every method here.
        /// </summary>
        private RestClient proxy => this.Proxy;

        public CopagesRepository(RestClient proxy) : base(proxy, "Copages")
        {
        }

        public CopagesShortDTO GetShortCopage(string serie, long numero)
        {
            // The number goes in the path and the series in the query string. The status is not
            // inspected, so the caller receives whatever Data deserialized.
            RestRequest request = new RestRequest($"{UrlPart}/short/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);
            return proxy.Execute<CopagesShortDTO>(request).Data;
        }

        public CopageDoc GetByIdFull(Guid id)
        {
            RestRequest request = new RestRequest($"{UrlPart}/full/{id}", Method.Get);
            RestResponse<CopageDoc> response = proxy.Execute<CopageDoc>(request);
            // Only 404 is mapped to null. Any other non-success status still returns Data, which
            // may be null if nothing deserialized.
            if (response.StatusCode == HttpStatusCode.NotFound) return null;
            return response.Data;
        }

        public CopageDoc GetByserieNumero(string serie, long numero)
        {
            // Same document shape as GetByIdFull, but looked up by series and number as query
            // parameters on /full.
            RestRequest request = new RestRequest($"{UrlPart}/full", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero);
            RestResponse<CopageDoc> response = proxy.Execute<CopageDoc>(request);
            if (response.StatusCode == HttpStatusCode.NotFound) return null;
            return response.Data;
        }

        public long GetNumeroLibre(string serie)
        {
            // The free number is scoped to the given series and is sent as a query parameter.
            RestRequest request = new RestRequest($"{UrlPart}/numerolibre", Method.Get);
            request.AddQueryParameter("serie", serie);
            return proxy.Execute<long>(request).Data;
        }

        public ApiResp<CopageDoc> Save(CopageDoc doc)
        {
            RestRequest request = new RestRequest(UrlPart, Method.Post);
            request.AddJsonBody(doc);
            RestResponse<ApiResp<CopageDoc>> response = proxy.Execute<ApiResp<CopageDoc>>(request);
            // A deserialized ApiResp is passed back even on a non-200 status, so server-side
            // validation errors reach the caller unchanged. Only when no body could be read is a
            // local error response built.
            if (response.Data != null) return response.Data;
            ApiResp<CopageDoc> apiError = new ApiResp<CopageDoc>();
            apiError.AddError($"Error guardando copage: {response.StatusCode} - {response.Content}");
            return apiError;
        }

        /// <summary>Guarda el copage con las opciones de guardado indicadas.</summary>
        public ApiResp<CopageDoc> GuardarConOpciones(CopageDoc doc, OpcionesGuardadoCopageDto opciones)
        {
            RestRequest request = new RestRequest($"{UrlPart}/GuardarConOpciones", Method.Post);
            // This save gets a five-minute timeout instead of the client default.
            request.Timeout = TimeSpan.FromMinutes(5);
            var peticion = new GuardarCopagePeticion
            {
                Doc = doc,
                Opciones = opciones ?? new OpcionesGuardadoCopageDto()
            };
            request.AddJsonBody(peticion);
            RestResponse<ApiResp<CopageDoc>> response = proxy.Execute<ApiResp<CopageDoc>>(request);
            if (response.Data != null) return response.Data;
            ApiResp<CopageDoc> apiError = new ApiResp<CopageDoc>();
            apiError.AddError($"Error guardando copage: {response.StatusCode} - {response.Content}");
            return apiError;
        }

        public ApiResp Delete(string serie, long numero)
        {
            RestRequest request = new RestRequest(UrlPart, Method.Delete);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            if (response.Data != null) return response.Data;
            ApiResp apiError = new ApiResp();
            apiError.AddError($"Error borrando copage: {response.StatusCode} - {response.Content}");
            return apiError;
        }

        /// <summary>
        /// Añade la línea del copage con el marcaje indicado.
        /// </summary>
        public ApiResp<CopageDoc> MarcajeAnadirLinea(MarcajeLineaCopagePeticion peticion)
        {
            RestRequest request = new RestRequest($"{UrlPart}/Marcajes/AnadirLinea", Method.Post);
            // Adding a marking line shares the five-minute timeout and the same error fallback as
            // GuardarConOpciones.
            request.Timeout = TimeSpan.FromMinutes(5);
            request.AddJsonBody(peticion);
            RestResponse<ApiResp<CopageDoc>> response = proxy.Execute<ApiResp<CopageDoc>>(request);
            if (response.Data != null) return response.Data;
            ApiResp<CopageDoc> apiError = new ApiResp<CopageDoc>();
            apiError.AddError($"Error guardando el marcaje: {response.StatusCode} - {response.Content}");
            return apiError;
        }

        public List<IncoherenciaTrazabilidadDto> IncoherenciasTrazabilidad(DateTime desde, DateTime hasta)
        {
            // This route is absolute rather than built from UrlPart. The ten-minute timeout suits
            // a scan over a date range.
            RestRequest request = new RestRequest("TrazabilidadLotes/Incoherencias", Method.Get)
            {
                Timeout = TimeSpan.FromMinutes(10)
            };
            // Both bounds are sent as year-month-dayThour:minute:second with no time-zone suffix,
            // so seconds are kept and fractions are dropped.
            request.AddQueryParameter("desde", desde.ToString("yyyy-MM-ddTHH:mm:ss"));
            request.AddQueryParameter("hasta", hasta.ToString("yyyy-MM-ddTHH:mm:ss"));
            RestResponse<List<IncoherenciaTrazabilidadDto>> response =
                proxy.Execute<List<IncoherenciaTrazabilidadDto>>(request);
            // Any non-200 status yields null rather than an exception or an empty list, so callers
            // must check for null.
            if (response.StatusCode != HttpStatusCode.OK) return null;
            return response.Data;
        }

        /// <summary>
        /// Borra la línea del copage.
        /// </summary>
        public ApiResp<CopageDoc> MarcajeBorrarLinea(Guid idLinea)
        {
            RestRequest request = new RestRequest($"{UrlPart}/Marcajes/BorrarLinea", Method.Post);
            request.Timeout = TimeSpan.FromMinutes(5);
            // The line id travels as a query parameter on a POST with no body.
            request.AddQueryParameter("id", idLinea.ToString());
            RestResponse<ApiResp<CopageDoc>> response = proxy.Execute<ApiResp<CopageDoc>>(request);
            if (response.Data != null) return response.Data;
            ApiResp<CopageDoc> apiError = new ApiResp<CopageDoc>();
            apiError.AddError($"Error borrando la línea del copage: {response.StatusCode} - {response.Content}");
            return apiError;
        }

        /// <summary>Repartos de un copage.</summary>
        public List<Copages_lineas_repartosDto> GetRepartos(Guid idCopage)
        {
            RestRequest request = new RestRequest($"{UrlPart}/{idCopage}/repartos", Method.Get);
            // A missing or undeserializable body becomes an empty list, so callers can iterate
            // without a null check.
            return proxy.Execute<List<Copages_lineas_repartosDto>>(request).Data ?? new List<Copages_lineas_repartosDto>();
        }

        /// <summary>Guarda el reparto de un copage.</summary>
        public ApiResp GuardarRepartos(Guid idCopage, List<Copages_lineas_repartosDto> repartos)
        {
            RestRequest request = new RestRequest($"{UrlPart}/{idCopage}/repartos", Method.Post);
            // A null list is sent as an empty JSON array rather than a null body.
            request.AddJsonBody(repartos ?? new List<Copages_lineas_repartosDto>());
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            if (response.Data != null) return response.Data;
            ApiResp apiError = new ApiResp();
            apiError.AddError($"Error guardando los repartos del copage: {response.StatusCode} - {response.Content}");
            return apiError;
        }

        /// <summary>
        /// Artículos de salida asociados a los artículos de entrada según la condición indicada.
        /// </summary>
        public List<DTO_Copage_articulos_salida_articulos_entrada> GetArticulosSalidaArticulosEntrada(Condicion cond)
        {
            RestRequest request = new RestRequest($"{UrlPart}/ArticulosSalidaArticulosEntrada", Method.Post);
            // A null condition is replaced by an empty Condicion before serialization.
            request.AddJsonBody(cond ?? new Condicion());
            return proxy.Execute<List<DTO_Copage_articulos_salida_articulos_entrada>>(request).Data
                ?? new List<DTO_Copage_articulos_salida_articulos_entrada>();
        }

        /// <summary>
        /// Recalcula el reparto de variedades del copage.
        /// </summary>
        public ApiResp RecalcularRepartoVariedades(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{UrlPart}/RecalcularRepartoVariedades", Method.Post);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            if (response.Data != null) return response.Data;
            // Unlike the other write methods, the fallback builds an ApiResp directly from true
            // and a message. ErrorMessage is used when it is not null; otherwise the raw content
            // is used, even if empty.
            return new ApiResp(true, response.ErrorMessage ?? response.Content);
        }

        public ApiResp<SerieNumero> GenerarProcesadoDesdeCosecha(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{UrlPart}/GenerarProcesadoDesdeCosecha", Method.Post);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            RestResponse<ApiResp<SerieNumero>> response = proxy.Execute<ApiResp<SerieNumero>>(request);
            // On success the returned payload is the SerieNumero pair identifying the copage
            // generated from the harvest.
            if (response.Data != null) return response.Data;
            ApiResp<SerieNumero> apiError = new ApiResp<SerieNumero>();
            apiError.AddError($"Error generando el copage desde cosecha: {response.StatusCode} - {response.Content}");
            return apiError;
        }
    }
}
