/*
 * Client for the Registro_comunicacion REST resource. It covers communication-log queries,
 * presentable invoices, and the submit, status-refresh and cancellation calls for two channels,
 * one named Face and one named Efact. Most methods go through PostBody, which posts a JSON payload
 * to {UrlPart}/{action} on the base-class RestClient and throws on any status but 200. Registrar
 * and the two status-refresh methods build their requests directly because they return a Guid or
 * send no payload. GenerarSinFirmar, RegistrarResultadoEnvio and CerrarGeneracion share one
 * response type, and nothing here enforces an order between them.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class RegistroComunicacionRepository : Repository<Registro_comunicacionDto>, IRegistroComunicacionRepository
    {
        public RegistroComunicacionRepository(RestClient proxy) : base(proxy, "Registro_comunicacion")
        {
        }

        private RestClient proxy { get { return Proxy; } }

        /// <summary>
        /// A null body is left out, so the POST goes out with no JSON content at all.
        /// </summary>
        private T PostBody<T>(string action, object body) where T : class
        {
            var request = new RestRequest(UrlPart + "/" + action, Method.Post);
            // Skipping AddJsonBody for null is what lets the pass-through wrappers below forward a
            // null request without failing here.
            if (body != null) request.AddJsonBody(body);
            var response = proxy.Execute<T>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/{1}: {2} {3}", UrlPart, action, (int)response.StatusCode, response.Content));

            return response.Data;
        }

        public List<RegistroComunicacionConsultaDto> GetConsulta(RegistroComunicacionFiltroDto filtro)
        {
            // A null filter is replaced with a default-constructed one, so the server always
            // receives a JSON object rather than an empty body.
            return PostBody<List<RegistroComunicacionConsultaDto>>("GetConsulta", filtro ?? new RegistroComunicacionFiltroDto());
        }

        public List<FacturaPresentableDto> GetFacturasPresentables(FacturasPresentablesFiltroDto filtro)
        {
            return PostBody<List<FacturaPresentableDto>>("GetFacturasPresentables", filtro ?? new FacturasPresentablesFiltroDto());
        }

        /// <summary>
        /// Returns the Guid the server sends back for the stored record. Any reply other than 200
        /// throws with the status and body.
        /// </summary>
        public Guid Registrar(Registro_comunicacionDto dto)
        {
            var request = new RestRequest(UrlPart + "/Registrar", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<Guid>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/Registrar: {1} {2}", UrlPart, (int)response.StatusCode, response.Content));

            return response.Data;
        }

        public FacePresentarResponseDto GenerarSinFirmar(FacePresentarRequestDto req)
        {
            // req is passed through as-is. A null request reaches PostBody and is sent with no
            // body, unlike the filter methods above, which substitute an empty object.
            return PostBody<FacePresentarResponseDto>("GenerarSinFirmar", req);
        }

        public FacePresentarResponseDto RegistrarResultadoEnvio(FaceResultadoEnvioDto dto)
        {
            return PostBody<FacePresentarResponseDto>("RegistrarResultadoEnvio", dto);
        }

        public FacePresentarResponseDto CerrarGeneracion(FaceCierreGeneracionDto dto)
        {
            return PostBody<FacePresentarResponseDto>("CerrarGeneracion", dto);
        }

        public FacePresentarResponseDto Presentar(FacePresentarRequestDto req)
        {
            return PostBody<FacePresentarResponseDto>("Presentar", req);
        }

        /// <summary>
        /// Triggers the status refresh with an empty POST, and any reply other than 200 throws. The
        /// same pattern is repeated for Efact further down.
        /// </summary>
        public FaceActualizarEstadosResponseDto ActualizarEstados()
        {
            var request = new RestRequest(UrlPart + "/ActualizarEstados", Method.Post);
            var response = proxy.Execute<FaceActualizarEstadosResponseDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/ActualizarEstados: {1} {2}", UrlPart, (int)response.StatusCode, response.Content));

            return response.Data;
        }

        public FacePresentarResponseDto SolicitarAnulacion(FaceAnularRequestDto req)
        {
            return PostBody<FacePresentarResponseDto>("SolicitarAnulacion", req);
        }

        public FacePresentarResponseDto PresentarEfact(EfactPresentarRequestDto req)
        {
            return PostBody<FacePresentarResponseDto>("PresentarEfact", req);
        }

        public EfactProbarResponseDto ProbarEfact(EfactProbarRequestDto req)
        {
            // A null request is replaced by an empty EfactProbarRequestDto, so a test call can be
            // made without arguments.
            return PostBody<EfactProbarResponseDto>("ProbarEfact", req ?? new EfactProbarRequestDto());
        }

        public EfactReceptorResponseDto ConsultarReceptorEfact(EfactReceptorRequestDto req)
        {
            return PostBody<EfactReceptorResponseDto>("ConsultarReceptorEfact", req);
        }

        /// <summary>
        /// Efact counterpart of ActualizarEstados. It posts to its own action but reuses the same
        /// response type.
        /// </summary>
        public FaceActualizarEstadosResponseDto ActualizarEstadosEfact()
        {
            var request = new RestRequest(UrlPart + "/ActualizarEstadosEfact", Method.Post);
            var response = proxy.Execute<FaceActualizarEstadosResponseDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(string.Format("Error REST {0}/ActualizarEstadosEfact: {1} {2}", UrlPart, (int)response.StatusCode, response.Content));

            return response.Data;
        }
    }
}
