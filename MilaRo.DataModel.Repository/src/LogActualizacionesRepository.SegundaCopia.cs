/*
 * Creates and closes update-log entries on the "LogActualizaciones" resource through the injected
 * RestClient. An entry is created by POST and later closed by PUT to the cerrar path under its id.
 * Both return the server's DTO, and on any other status they throw with the status code,
 * description, error message and body in the message.
 */
using BelteFen;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class LogActualizacionesRepository : ILogActualizacionesRepository
    {
        private readonly RestClient _proxy;

        public LogActualizacionesRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public LogActualizacionesDto Create(LogActualizacionesDto dto)
        {
            var request = new RestRequest("LogActualizaciones", Method.Post);
            request.AddJsonBody(dto);
            var response = _proxy.Execute<LogActualizacionesDto>(request);
            // Creation accepts both 201 and 200.
            if (response.StatusCode == System.Net.HttpStatusCode.Created ||
                response.StatusCode == System.Net.HttpStatusCode.OK)
                return response.Data;
            throw new Exception($"POST LogActualizaciones respondió {(int)response.StatusCode} {response.StatusDescription}. {response.ErrorMessage} {response.Content}");
        }

        public LogActualizacionesDto Cerrar(int id, LogActualizacionesCierreDto dto)
        {
            var request = new RestRequest($"LogActualizaciones/{id}/cerrar", Method.Put);
            request.AddJsonBody(dto);
            var response = _proxy.Execute<LogActualizacionesDto>(request);
            // Closing accepts only 200; any other status, 201 or 204 included, throws.
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                return response.Data;
            throw new Exception($"PUT LogActualizaciones/{id}/cerrar respondió {(int)response.StatusCode} {response.StatusDescription}. {response.ErrorMessage} {response.Content}");
        }
    }
}
