/*
 * Reads, activates and renews the license through the API. GetEstado throws when it gets no usable
 * state. Activar and Renovar return a response object in every case, building one with Exito false
 * when nothing deserializes. A 403 gets an administrators-only message.
 */
using BelteFen;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Estado, activación y renovación de la licencia a través de la API.
    /// </summary>
    public class LicenciaRepository : ILicenciaRepository
    {
        private readonly RestClient _proxy;

        public LicenciaRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public LicenciaEstadoDto GetEstado(bool forzar = false)
        {
            var req = new RestRequest("Licencia", Method.Get);
            // Without forzar the query parameter is left out entirely rather than sent as false.
            if (forzar)
                req.AddQueryParameter("forzar", "true");

            var resp = _proxy.Execute<LicenciaEstadoDto>(req);
            // Both a 200 and deserialized Data are required. Otherwise the exception text falls
            // back from ErrorMessage to StatusDescription to the status code name.
            if (resp.StatusCode == System.Net.HttpStatusCode.OK && resp.Data != null)
                return resp.Data;

            throw new Exception("Error consultando la licencia: " +
                (resp.ErrorMessage ?? resp.StatusDescription ?? resp.StatusCode.ToString()));
        }

        public ActivarLicenciaResponse Activar(string codigo)
        {
            var req = new RestRequest("Licencia/Activar", Method.Post);
            req.AddJsonBody(new ActivarLicenciaRequest { Codigo = codigo });

            var resp = _proxy.Execute<ActivarLicenciaResponse>(req);
            // Any deserialized body is returned whatever the status code, so a failure response
            // built by the server reaches the caller unchanged.
            if (resp.Data != null)
                return resp.Data;

            return new ActivarLicenciaResponse
            {
                Exito = false,
                Mensaje = resp.StatusCode == System.Net.HttpStatusCode.Forbidden
                    ? "Solo un administrador de Solrelor puede activar la licencia."
                    : (resp.ErrorMessage ?? resp.StatusDescription ?? "Error desconocido")
            };
        }

        public RenovarLicenciaResponse Renovar()
        {
            var req = new RestRequest("Licencia/Renovar", Method.Post);

            var resp = _proxy.Execute<RenovarLicenciaResponse>(req);
            if (resp.Data != null)
                return resp.Data;

            // Uses the same fallback as Activar, with a 403 message that speaks of updating the
            // license.
            return new RenovarLicenciaResponse
            {
                Exito = false,
                Mensaje = resp.StatusCode == System.Net.HttpStatusCode.Forbidden
                    ? "Solo un administrador de Solrelor puede actualizar la licencia."
                    : (resp.ErrorMessage ?? resp.StatusDescription ?? "Error desconocido")
            };
        }
    }
}
