/*
 * Wraps the EmpresaPendientes endpoints of the API around the RestClient given at construction.
 * The two GET methods return deserialized data or throw. The POST actions never throw on a bad
 * response; they return a result with Exito false and a message instead. Both paths use Error to
 * turn a failed response into text. Reads wait up to 10 minutes and the POST actions up to 30.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Utilidad de empresas pendientes a través de la API, reservada a administradores.
    /// </summary>
    public class EmpresaPendientesRepository : IEmpresaPendientesRepository
    {
        private readonly RestClient _proxy;
        /// <summary>
        /// Returned by Error for any 403, in place of whatever body the server sent.
        /// </summary>
        private const string SoloAdministradores = "Solo un administrador de Solrelor puede usar esta utilidad.";

        public EmpresaPendientesRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public EmpresaPendientesResumenDto GetResumen()
        {
            var req = new RestRequest("EmpresaPendientes", Method.Get) { Timeout = TimeSpan.FromMinutes(10) };

            var response = _proxy.Execute<EmpresaPendientesResumenDto>(req);
            // A 200 whose body fails to deserialize still throws.
            if (response.StatusCode == System.Net.HttpStatusCode.OK && response.Data != null)
                return response.Data;

            throw new Exception(Error(response));
        }

        public List<EmpresaPendienteFilaDto> GetFilas(string tipo)
        {
            var req = new RestRequest("EmpresaPendientes/Filas", Method.Get) { Timeout = TimeSpan.FromMinutes(10) };
            req.AddQueryParameter("tipo", tipo);

            var response = _proxy.Execute<List<EmpresaPendienteFilaDto>>(req);
            if (response.StatusCode == System.Net.HttpStatusCode.OK && response.Data != null)
                return response.Data;

            throw new Exception(Error(response));
        }

        public EmpresaPendientesResultadoDto RellenarDesdeSeries()
        {
            return Accion(new RestRequest("EmpresaPendientes/RellenarDesdeSeries", Method.Post));
        }

        public EmpresaPendientesResultadoDto Asignar(EmpresaAsignarRequest req)
        {
            return Accion(new RestRequest("EmpresaPendientes/Asignar", Method.Post).AddJsonBody(req));
        }

        public EmpresaPendientesResultadoDto AsignarSeries(EmpresaAsignarSeriesRequest req)
        {
            return Accion(new RestRequest("EmpresaPendientes/AsignarSeries", Method.Post).AddJsonBody(req));
        }

        public EmpresaFusionResultadoDto Fusion(EmpresaFusionRequest req, bool ejecutar)
        {
            var request = new RestRequest("EmpresaPendientes/Fusion", Method.Post) { Timeout = TimeSpan.FromMinutes(30) };
            // Sent as the lowercase text true or false, not as bool.ToString's True or False.
            request.AddQueryParameter("ejecutar", ejecutar ? "true" : "false");
            request.AddJsonBody(req);

            var response = _proxy.Execute<EmpresaFusionResultadoDto>(request);
            // Success is judged by the body, so any deserialized result with a non-empty Mensaje
            // is returned, even on a non-200 status.
            if (response.Data != null && !string.IsNullOrEmpty(response.Data.Mensaje))
                return response.Data;

            return new EmpresaFusionResultadoDto { Exito = false, Mensaje = Error(response) };
        }

        private EmpresaPendientesResultadoDto Accion(RestRequest request)
        {
            // Overrides any timeout already set on the request by the three actions that call
            // this.
            request.Timeout = TimeSpan.FromMinutes(30);

            var response = _proxy.Execute<EmpresaPendientesResultadoDto>(request);
            if (response.Data != null && !string.IsNullOrEmpty(response.Data.Mensaje))
                return response.Data;

            return new EmpresaPendientesResultadoDto { Exito = false, Mensaje = Error(response) };
        }

        /// <summary>
        /// Builds a message from a failed response. For example, a 403 gives SoloAdministradores,
        /// and a 500 with a 120-character body gives that body. An empty body, or one of 500 or
        /// more characters, falls back to ErrorMessage, then StatusDescription, then the status
        /// code name such as InternalServerError.
        /// </summary>
        private static string Error(RestResponse response)
        {
            if (response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                return SoloAdministradores;

            return !string.IsNullOrEmpty(response.Content) && response.Content.Length < 500
                ? response.Content
                : response.ErrorMessage ?? response.StatusDescription ?? response.StatusCode.ToString();
        }
    }
}
