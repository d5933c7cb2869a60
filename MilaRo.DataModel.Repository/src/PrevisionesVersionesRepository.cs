/*
 * Wraps the PrevisionesVersiones routes of the remote service. The reads cover versions, full
 * versions, changes, the daily report, the next free number and seasonality. The writes cover
 * headers, lines, state, copies, deletions, periodification and imports. Failure handling differs
 * by method: only GetDataSetDiario throws, and write calls return the server's own response object
 * whenever its body deserializes, otherwise building one locally with an error text. Reads fall
 * back to an empty object or list, or to null for a missing version. Ids and bloqueo values travel
 * in the URL path, filters in the query string and payloads as JSON bodies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class PrevisionesVersionesRepository : IPrevisionesVersionesRepository
    {
        private readonly RestClient proxy;
        /// <summary>
        /// Prefix of every route here except GetDataSetDiario, which writes the same text as a
        /// literal, so renaming the route means changing both.
        /// </summary>
        private const string UrlPart = "PrevisionesVersiones";

        public PrevisionesVersionesRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }


        #region IPrevisionesVersionesRepository Implementation

        /// <summary>Versiones que cumplen los filtros dados.</summary>
        public List<Previsiones_versionesDto> Versiones(PrevisionTipoEnum? tipo, short? ejercicio = null, PrevisionClaseEnum? clase = null)
        {
            var request = new RestRequest(UrlPart + "/Versiones");
            // Enums go as their numeric byte value, so a member with value 2 becomes tipo=2;
            // filters left null are not sent at all.
            if (tipo.HasValue) request.AddQueryParameter("tipo", ((byte)tipo.Value).ToString());
            if (ejercicio.HasValue) request.AddQueryParameter("ejercicio", ejercicio.Value.ToString());
            if (clase.HasValue) request.AddQueryParameter("clase", ((byte)clase.Value).ToString());
            var response = proxy.Execute<List<Previsiones_versionesDto>>(request);
            // A failed call and a search with no matches both give an empty list.
            return response.Data ?? new List<Previsiones_versionesDto>();
        }

        /// <summary>Versión completa, o null si no existe.</summary>
        public PrevisionVersionCompletaDto Completa(Guid id)
        {
            // The Guid is formatted with hyphens, giving a path like
            // PrevisionesVersiones/{36-character id}/Completa.
            var request = new RestRequest(string.Format("{0}/{1}/Completa", UrlPart, id));
            var response = proxy.Execute<PrevisionVersionCompletaDto>(request);
            // Only 404 is mapped explicitly to null; other statuses are not checked and return
            // whatever Data deserialized to.
            if (response.StatusCode == HttpStatusCode.NotFound) return null;
            return response.Data;
        }

        /// <summary>Cambios de la versión desde el bloqueo dado.</summary>
        public PrevisionCambiosDto CambiosDesde(Guid id, string bloqueo)
        {
            // bloqueo is placed in the path as given; a null value leaves an empty last segment.
            var request = new RestRequest(string.Format("{0}/{1}/CambiosDesde/{2}", UrlPart, id, bloqueo));
            var response = proxy.Execute<PrevisionCambiosDto>(request);
            // A missing body yields an empty changes object rather than null.
            return response.Data ?? new PrevisionCambiosDto();
        }

        /// <summary>
        /// Consulta del informe de previsión diaria de ventas. El servidor lo devuelve como
        /// JSON comprimido dentro de un ApiResp; aquí lo descomprimimos y lo
        /// deserializamos a un DataSet.
        /// </summary>
        public DataSet GetDataSetDiario(PrevisionDiarioFiltroDto filtro)
        {
            var request = new RestRequest("PrevisionesVersiones/Diario", Method.Post);
            request.AddJsonBody(filtro);

            // The reply is read as an ApiResp wrapper whose JsonObject holds the compressed
            // payload, not as the DataSet itself.
            var response = proxy.Execute<ApiResp>(request);
            // A non-200 status or a wrapper that did not deserialize both throw, for example
            // "Error 500 InternalServerError al pedir...".
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                throw new ApplicationException(string.Format("Error {0} {1} al pedir el diario de previsiones al servidor.",
                    (int)response.StatusCode, response.StatusCode));

            string rawJson = response.Data.JsonObject;
            // A wrapper without payload returns null rather than an empty DataSet, so callers must
            // check for it.
            if (rawJson == null) return null;

            // The string must be decompressed before it is parsed as JSON; reversing the two calls
            // would hand compressed text to the parser.
            return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(rawJson));
        }

        /// <summary>Siguiente número libre para una versión del tipo, ejercicio y filtro dados.</summary>
        public short NumeroSiguiente(PrevisionTipoEnum tipo, short ejercicio, string idFiltro)
        {
            var request = new RestRequest(UrlPart + "/NumeroSiguiente");
            request.AddQueryParameter("tipo", ((byte)tipo).ToString());
            request.AddQueryParameter("ejercicio", ejercicio.ToString());
            // Null, empty and whitespace-only filters are treated alike and leave the parameter
            // out.
            if (!string.IsNullOrWhiteSpace(idFiltro)) request.AddQueryParameter("idFiltro", idFiltro);
            var response = proxy.Execute<short>(request);
            // On failure Data keeps the default of short, so a failed call returns 0.
            return response.Data;
        }

        /// <summary>Guarda la cabecera de una versión. Devuelve ApiResp&lt;Previsiones_versionesDto&gt;.</summary>
        public ApiResp<Previsiones_versionesDto> GuardarCabecera(Previsiones_versionesDto dto)
        {
            var request = new RestRequest(UrlPart + "/Cabecera", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<ApiResp<Previsiones_versionesDto>>(request);
            // The server's ApiResp is returned whenever the body deserializes, even for error
            // statuses, so server-side messages reach the caller unchanged.
            if (response.Data != null) return response.Data;
            var resp = new ApiResp<Previsiones_versionesDto>();
            // StatusCode prints as its enum name, giving "... prevision: InternalServerError - "
            // followed by the raw body.
            resp.AddError(string.Format("Error guardando la version de prevision: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>
        /// Guarda una línea.
        /// Devuelve PrevisionLineaRespuestaDto.
        /// </summary>
        public PrevisionLineaRespuestaDto GuardarLinea(PrevisionLineaGuardarDto linea)
        {
            var request = new RestRequest(UrlPart + "/Linea", Method.Post);
            request.AddJsonBody(linea);
            var response = proxy.Execute<PrevisionLineaRespuestaDto>(request);
            if (response.Data != null) return response.Data;
            var resp = new PrevisionLineaRespuestaDto();
            // Relies on Errores being a non-null list on a new instance.
            resp.Errores.Add(string.Format("Error guardando la linea de prevision: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>Borra una línea. Devuelve PrevisionLineaRespuestaDto.</summary>
        public PrevisionLineaRespuestaDto BorrarLinea(Guid id, string bloqueo)
        {
            // Both id and bloqueo go in the path of a DELETE that has no body.
            var request = new RestRequest(string.Format("{0}/Linea/{1}/{2}", UrlPart, id, bloqueo), Method.Delete);
            var response = proxy.Execute<PrevisionLineaRespuestaDto>(request);
            if (response.Data != null) return response.Data;
            var resp = new PrevisionLineaRespuestaDto();
            resp.Errores.Add(string.Format("Error borrando la linea de prevision: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>
        /// Copia una versión creando una nueva. Devuelve ApiResp&lt;Previsiones_versionesDto&gt; con la copia.
        /// </summary>
        public ApiResp<Previsiones_versionesDto> Copiar(PrevisionCopiarDto peticion)
        {
            var request = new RestRequest(UrlPart + "/Copiar", Method.Post);
            request.AddJsonBody(peticion);
            var response = proxy.Execute<ApiResp<Previsiones_versionesDto>>(request);
            if (response.Data != null) return response.Data;
            var resp = new ApiResp<Previsiones_versionesDto>();
            resp.AddError(string.Format("Error copiando la version: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>Cambia el estado de una versión. Devuelve ApiResp.</summary>
        public ApiResp CambiarEstado(Guid id, PrevisionEstadoEnum estado)
        {
            var request = new RestRequest(string.Format("{0}/{1}/Estado", UrlPart, id), Method.Post);
            // The new state travels in a JSON body while the version id stays in the path.
            request.AddJsonBody(new PrevisionCambiarEstadoDto { Estado = estado });
            var response = proxy.Execute<ApiResp>(request);
            if (response.Data != null) return response.Data;
            var resp = new ApiResp();
            resp.AddError(string.Format("Error cambiando el estado de la version: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>Borra una versión. Devuelve ApiResp.</summary>
        public ApiResp BorrarVersion(Guid id)
        {
            var request = new RestRequest(string.Format("{0}/{1}", UrlPart, id), Method.Delete);
            var response = proxy.Execute<ApiResp>(request);
            if (response.Data != null) return response.Data;
            var resp = new ApiResp();
            resp.AddError(string.Format("Error borrando la version: {0} - {1}", response.StatusCode, response.Content));
            return resp;
        }

        /// <summary>Aplica la periodificación de estacionalidad sobre una versión. Devuelve el resumen.</summary>
        public PrevisionPeriodificarResultDto Periodificar(PrevisionPeriodificarDto peticion)
        {
            var request = new RestRequest(UrlPart + "/Periodificar", Method.Post);
            request.AddJsonBody(peticion);
            var response = proxy.Execute<PrevisionPeriodificarResultDto>(request);
            // Unlike the other write calls, the fallback error here is a fixed text without status
            // or body.
            var resp = response.Data;
            if (resp == null)
            {
                resp = new PrevisionPeriodificarResultDto();
                resp.Error = "No se ha podido periodificar.";
            }
            return resp;
        }

        /// <summary>Importa todas las previsiones antiguas.</summary>
        public PrevisionImportarTodoResultDto ImportarAntiguasTodo()
        {
            var request = new RestRequest(UrlPart + "/ImportarAntiguasTodo", Method.Post);
            var response = proxy.Execute<PrevisionImportarTodoResultDto>(request);
            var resp = response.Data;
            if (resp == null)
            {
                resp = new PrevisionImportarTodoResultDto();
                // Same fixed-text fallback, so the caller cannot tell the HTTP status from it.
                resp.Error = "El servidor no ha devuelto resultado.";
            }
            return resp;
        }

        /// <summary>Importa las previsiones antiguas sobre la versión dada.</summary>
        public PrevisionImportarResultDto ImportarAntiguas(Guid versionId)
        {
            var request = new RestRequest(string.Format("{0}/{1}/ImportarAntiguas", UrlPart, versionId), Method.Post);
            var response = proxy.Execute<PrevisionImportarResultDto>(request);
            // Error is a single string here, so the fallback sets it instead of adding to a list.
            if (response.Data != null) return response.Data;
            var resp = new PrevisionImportarResultDto();
            resp.Error = string.Format("Error importando las previsiones antiguas: {0} - {1}", response.StatusCode, response.Content);
            return resp;
        }

        /// <summary>Estacionalidad de una línea concreta de la versión.</summary>
        public PrevisionEstacionalidadDto Estacionalidad(Guid versionId, Previsiones_versiones_lineasDto linea)
        {
            var request = new RestRequest(string.Format("{0}/{1}/Estacionalidad", UrlPart, versionId), Method.Post);
            request.AddJsonBody(linea);
            var response = proxy.Execute<PrevisionEstacionalidadDto>(request);
            // A missing body gives an empty seasonality object, never null.
            return response.Data ?? new PrevisionEstacionalidadDto();
        }

        #endregion IPrevisionesVersionesRepository Implementation
    }
}
