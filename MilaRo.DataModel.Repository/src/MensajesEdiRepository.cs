/*
 * Talks to the MensajesEdi endpoints directly through the RestClient it is given, without a
 * repository base class, so every route carries the MensajesEdi prefix literally. The read methods
 * map a failure to null, an empty list, zero or false. Save and Delete always hand back an
 * ApiResp, and build one whose message names the status code when the server gives no usable body.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class MensajesEdiRepository : IMensajesEdiRepository
    {
        private readonly RestClient proxy;

        public MensajesEdiRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }

        public long GetNumeroLibre()
        {
            var request = new RestRequest("MensajesEdi/GetNumeroLibre");
            // There is no status check, so a failed call leaves Data at its default of 0 and
            // callers receive that as the number.
            return proxy.Execute<long>(request).Data;
        }

        public ApiResp Save(Mensajes_ediDto dto)
        {
            var request = new RestRequest("MensajesEdi/Save", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                return new ApiResp(true, $"Error al guardar el mensaje EDI: {response.StatusCode}");
            return response.Data;
        }

        public List<Mensajes_ediDto> GetList(DateTime? fechaInicio, DateTime? fechaFin)
        {
            // Each bound is added only when present and is formatted as a date only, so any time
            // of day is dropped.
            var request = new RestRequest("MensajesEdi/GetList");
            if (fechaInicio.HasValue)
                request.AddQueryParameter("fechaInicio", fechaInicio.Value.ToString("yyyy-MM-dd"));
            if (fechaFin.HasValue)
                request.AddQueryParameter("fechaFin", fechaFin.Value.ToString("yyyy-MM-dd"));
            return proxy.Execute<List<Mensajes_ediDto>>(request).Data ?? new List<Mensajes_ediDto>();
        }

        public Mensajes_ediDto GetById(Guid id)
        {
            var request = new RestRequest($"MensajesEdi/GetById/{id}");
            var response = proxy.Execute<Mensajes_ediDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public bool Exists(Guid id)
        {
            var request = new RestRequest($"MensajesEdi/Exists/{id}");
            return proxy.Execute<bool>(request).Data;
        }

        public ApiResp Delete(Guid id)
        {
            // Deletion is requested with POST rather than the HTTP DELETE verb, and the id goes in
            // the route.
            var request = new RestRequest($"MensajesEdi/Delete/{id}", Method.Post);
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                return new ApiResp(true, $"Error al borrar el mensaje EDI: {response.StatusCode}");
            return response.Data;
        }
    }
}
