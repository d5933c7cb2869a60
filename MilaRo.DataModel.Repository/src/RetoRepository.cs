/*
 * Client for the Reto endpoints. It keeps its own RestClient and the fixed path "Reto" rather than
 * deriving from a repository base. Each public method builds one request, executes it and reports
 * failure through an out string instead of throwing. ErrorDeRespuesta sets that string to null on
 * status 200 and otherwise fills it from RestErrors.MensajeDeRespuesta. Data is returned whatever
 * the status, so callers must check error before using the result.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class RetoRepository : IRetoRepository
    {
        /// <summary>
        /// The client is injected and shared by every call. This class neither creates nor disposes
        /// it.
        /// </summary>
        private readonly RestClient proxy;
        private const string path = "Reto";

        public RetoRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }

        public List<RetoTransaccionPreviewDto> GetTransaccionesPendientes(RetoPendientesRequestDto req, out string error)
        {
            RestRequest request = new RestRequest(path + "/GetTransaccionesPendientes", Method.Post);
            request.AddJsonBody(req);

            RestResponse<List<RetoTransaccionPreviewDto>> response = proxy.Execute<List<RetoTransaccionPreviewDto>>(request);
            error = ErrorDeRespuesta(response);
            return response.Data;
        }

        public List<RetoEnvioResultadoDto> Enviar(RetoEnviarRequestDto req, out string error)
        {
            RestRequest request = new RestRequest(path + "/Enviar", Method.Post);
            // Enviar allows fifteen minutes, the longest timeout here. ConsultaMapa allows five,
            // and the other methods keep the client default.
            request.Timeout = TimeSpan.FromMinutes(15);
            request.AddJsonBody(req);

            RestResponse<List<RetoEnvioResultadoDto>> response = proxy.Execute<List<RetoEnvioResultadoDto>>(request);
            error = ErrorDeRespuesta(response);
            return response.Data;
        }

        public RetoExportarCsvDto ExportarCsv(RetoEnviarRequestDto req, out string error)
        {
            RestRequest request = new RestRequest(path + "/ExportarCsv", Method.Post);
            request.AddJsonBody(req);

            RestResponse<RetoExportarCsvDto> response = proxy.Execute<RetoExportarCsvDto>(request);
            error = ErrorDeRespuesta(response);
            return response.Data;
        }

        public int MarcarExportadas(RetoEnviarRequestDto req, out string error)
        {
            RestRequest request = new RestRequest(path + "/MarcarExportadas", Method.Post);
            request.AddJsonBody(req);

            RestResponse<int> response = proxy.Execute<int>(request);
            error = ErrorDeRespuesta(response);
            return response.Data;
        }

        public RetoEliminarResultadoDto Eliminar(RetoEliminarRequestDto req, out string error)
        {
            RestRequest request = new RestRequest(path + "/Eliminar", Method.Post);
            request.AddJsonBody(req);

            RestResponse<RetoEliminarResultadoDto> response = proxy.Execute<RetoEliminarResultadoDto>(request);
            error = ErrorDeRespuesta(response);
            return response.Data;
        }

        public List<RetoConsultaMapaDto> ConsultaMapa(out string error)
        {
            RestRequest request = new RestRequest(path + "/ConsultaMapa", Method.Get);
            request.Timeout = TimeSpan.FromMinutes(5);

            RestResponse<List<RetoConsultaMapaDto>> response = proxy.Execute<List<RetoConsultaMapaDto>>(request);
            error = ErrorDeRespuesta(response);
            return response.Data;
        }

        public RetoVerificarMapaDto VerificarMapa(int identificador, out string error)
        {
            // The identifier goes in the URL path, so 42 gives Reto/VerificarMapa/42.
            RestRequest request = new RestRequest($"{path}/VerificarMapa/{identificador}", Method.Get);
            RestResponse<RetoVerificarMapaDto> response = proxy.Execute<RetoVerificarMapaDto>(request);
            error = ErrorDeRespuesta(response);
            return response.Data;
        }

        /// <summary>
        /// Takes the non-generic RestResponse so one helper serves every typed response. Only 200
        /// counts as success, so a 201 or 204 reply is still passed to MensajeDeRespuesta.
        /// </summary>
        private static string ErrorDeRespuesta(RestResponse response)
        {
            if (response.StatusCode == HttpStatusCode.OK) return null;
            return RestErrors.MensajeDeRespuesta(response);
        }
    }
}
