/*
 * Opens and closes entries of an update log through the API. Create posts a new entry, and Cerrar
 * closes an existing one by id. Both throw with the full status, error and body when the server
 * answers with a status they do not accept.
 */
using BelteFen;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Alta y cierre del log de actualizaciones a través de la API.
    /// </summary>
    public class LogActualizacionesRepository : ILogActualizacionesRepository
    {
        private readonly RestClient _proxy;

        public LogActualizacionesRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public LogActualizacionesDto Create(LogActualizacionesDto dto)
        {
            var req = new RestRequest("LogActualizaciones", Method.Post);
            req.AddJsonBody(dto);

            var resp = _proxy.Execute<LogActualizacionesDto>(req);
            // Either 201 Created or 200 OK counts as success, and the returned Data is not checked
            // for null.
            if (resp.StatusCode != HttpStatusCode.Created && resp.StatusCode != HttpStatusCode.OK)
                throw new Exception($"POST LogActualizaciones respondió {(int)resp.StatusCode} {resp.StatusDescription}. {resp.ErrorMessage} {resp.Content}");
            return resp.Data;
        }

        public LogActualizacionesDto Cerrar(int id, LogActualizacionesCierreDto dto)
        {
            // The id is placed in the path, so id 42 gives LogActualizaciones/42/cerrar.
            var req = new RestRequest($"LogActualizaciones/{id}/cerrar", Method.Put);
            req.AddJsonBody(dto);

            var resp = _proxy.Execute<LogActualizacionesDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
                throw new Exception($"PUT LogActualizaciones/{id}/cerrar respondió {(int)resp.StatusCode} {resp.StatusDescription}. {resp.ErrorMessage} {resp.Content}");
            return resp.Data;
        }
    }
}
