/*
 * Extends RepositoryV2, typed on V_AuditoriaDto and bound to "Auditorias", with calls that create,
 * update, fetch in full and query audit records through the one inherited client. A failed create
 * throws. A failed tariff-change or update call returns an ApiResp built with true and the error
 * text. A failed lookup returns false or null.
 */
using System;
using BelteFen;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Serialization;

namespace MilaRo.DataModel.Repository
{
    public class AuditoriasRepository : MilaRo.RepositoryV2.RepositoryV2<V_AuditoriaDto>, IAuditoriasRepository, MilaRo.RepositoryV2.IRepositoryV2<V_AuditoriaDto>
    {
        /// <summary>
        /// Short alias for the inherited client, so every method below sends through the instance
        /// passed to the constructor.
        /// </summary>
        private RestClient _proxy => proxy;

        public AuditoriasRepository(RestSharp.RestClient proxy) : base(proxy, "Auditorias") { }

        public AuditoriaDto PostAuditoria(AuditoriaDto dto)
        {
            var request = new RestRequest("Auditorias", Method.Post);
            request.AddJsonBody(dto);

            var response = _proxy.Execute<AuditoriaDto>(request);
            if (response.IsSuccessful)
                return response.Data;

            // A failed create throws with the raw response body appended, so callers must catch
            // it.
            throw new Exception("Error al crear auditoría: " + response.Content);
        }

        public bool ExisteErrorHoy(string descripcion)
        {
            var request = new RestRequest("Auditorias/ExisteErrorHoy", Method.Get);
            request.AddQueryParameter("descripcion", descripcion);

            var response = _proxy.Execute(request);
            // True only for a successful response whose body contains "true" in any letter case,
            // so a failed call reads the same as "no error today".
            return response.IsSuccessful && response.Content != null && response.Content.IndexOf("true", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public ApiResp PostCambiosTarifa(AuditoriaCambiosTarifaRequestDto req)
        {
            try
            {
                var request = new RestRequest("Auditorias/CambiosTarifa", Method.Post);
                request.AddJsonBody(req);

                var response = _proxy.Execute<ApiResp>(request);
                if (response.IsSuccessful && response.Data != null)
                    return response.Data;

                return new ApiResp(true, "Error al registrar auditoria de tarifas: " + response.Content);
            }
            catch (Exception ex)
            {
                return new ApiResp(true, ex.Message);
            }
        }

        public AuditoriaDto GetFullById(long id)
        {
            var request = new RestRequest($"Auditorias/Full/{id}", Method.Get);
            var response = _proxy.Execute<AuditoriaDto>(request);

            return response.IsSuccessful && response.Data != null ? response.Data : null;
        }

        public ApiResp UpdateAuditoria(AuditoriaDto dto)
        {
            try
            {
                var request = new RestRequest($"Auditorias/{dto.Id}", Method.Put);
                request.AddJsonBody(dto);

                var response = _proxy.Execute<ApiResp>(request);
                if (response.IsSuccessful && response.Data != null)
                    return response.Data;

                return new ApiResp(true, "Error al actualizar auditoria: " + response.Content);
            }
            catch (Exception ex)
            {
                // A null dto fails at dto.Id inside the try and ends up here as an ApiResp with
                // the exception message.
                return new ApiResp(true, ex.Message);
            }
        }
    }
}
