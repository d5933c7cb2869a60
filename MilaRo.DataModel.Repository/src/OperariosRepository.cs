/*
 * Extends the RepositoryV2View base for "Operarios" with worker-specific calls. Each call is a
 * single synchronous RestSharp request under the inherited path, sent through the inherited proxy.
 * Lookups return the deserialized body on 200 and null otherwise, and adding or deleting an
 * operation returns whether the status was 200. Alta, Baja and AsignacionMasivaCalendario return
 * the server's ApiResp, and substitute one built here with a fixed message when the status is not
 * 200. Get by code is the only method that goes through the base class's filter mechanism instead
 * of a custom endpoint.
 */
using BelteFen;

using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class OperariosRepository : RepositoryV2View<OperariosDto, V_OperariosDto>, IOperariosRepository
    {
        public OperariosDto Get(string codigo)
        {
            // Builds a filter holding only a Codigo parameter and lets the inherited GetEntity
            // resolve it to a single entity.
            var cf = GetCreadorFiltres();

            cf.NewParameter("Codigo", codigo);

            return GetEntity(cf);
        }

        public IEnumerable<OperariosShortAppDto> GetAllShortOperaria()
        {
            var request = new RestRequest($"{path}/shortApp", Method.Get);

            var response = proxy.Execute<IEnumerable<OperariosShortAppDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public IEnumerable<OperariosOperacionesDisplayDto> GetOperaciones(string codigo)
        {
            var request = new RestRequest($"{path}/Operaciones", Method.Get);
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<IEnumerable<OperariosOperacionesDisplayDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public bool AddOperacion(string codigo, Operarios_operacionesDto dto)
        {
            // Uses the same Operaciones route as GetOperaciones but with POST; the worker code
            // goes in the query string and the operation goes in the JSON body.
            var request = new RestRequest($"{path}/Operaciones", Method.Post);
            request.AddQueryParameter("codigo", codigo);
            request.AddJsonBody(dto);

            var response = proxy.Execute(request);

            return response.StatusCode == HttpStatusCode.OK;
        }

        public bool DeleteOperacion(Guid id)
        {
            // The Guid is interpolated in its default hyphenated format, for example
            // Operaciones/3f2504e0-4f89-11d3-9a0c-0305e82c3301, so the id travels in the path and
            // not in the query.
            var request = new RestRequest($"{path}/Operaciones/{id}", Method.Delete);
            var response = proxy.Execute(request);

            return response.StatusCode == HttpStatusCode.OK;
        }

        public ApiResp AsignacionMasivaCalendario(AsignacionMasivaCalendarioDto dto)
        {
            var request = new RestRequest($"{path}/AsignacionMasivaCalendario", Method.Post);
            request.AddJsonBody(dto);

            var response = proxy.Execute<ApiResp>(request);

            // A non-200 status becomes an ApiResp built here with a fixed message, so in that case
            // the caller receives an object rather than null.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, "Error en la comunicació amb el servidor");
            }

            return response.Data;
        }

        public IEnumerable<CalendarioOperarioConLineasDto> GetCalendarios(string codigo)
        {
            var request = new RestRequest($"{path}/Calendarios", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            var response = proxy.Execute<IEnumerable<CalendarioOperarioConLineasDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public OperarioByNifResultDto GetByNif(string nif)
        {
            var request = new RestRequest($"{path}/ByNif", Method.Get);
            request.AddQueryParameter("nif", nif);

            var response = proxy.Execute<OperarioByNifResultDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public ApiResp Alta(OperarioAltaDto dto)
        {
            var request = new RestRequest($"{path}/Alta", Method.Post);
            request.AddJsonBody(dto);

            // Alta and Baja follow the same pattern as AsignacionMasivaCalendario and differ only
            // in route and body type.
            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, "Error en la comunicació amb el servidor");
            }

            return response.Data;
        }

        public ApiResp Baja(OperarioBajaDto dto)
        {
            var request = new RestRequest($"{path}/Baja", Method.Post);
            request.AddJsonBody(dto);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp(true, "Error en la comunicació amb el servidor");
            }

            return response.Data;
        }

        public EnlaceUsuarioOperarioComprobacionDto ComprobarEnlaceUsuario(string codigo, string login)
        {
            var request = new RestRequest($"{path}/ComprobarEnlaceUsuario", Method.Get);
            // Null inputs are sent as empty strings, so both parameters are always present in the
            // query.
            request.AddQueryParameter("codigo", codigo ?? "");
            request.AddQueryParameter("login", login ?? "");
            var response = proxy.Execute<EnlaceUsuarioOperarioComprobacionDto>(request);

            // Unlike the other lookups here, a 200 reply whose body does not deserialize is also
            // treated as a failure and turned into a HasError result with a message.
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                return new EnlaceUsuarioOperarioComprobacionDto
                {
                    HasError = true,
                    Mensaje = "No se ha podido comprobar el enlace con la ficha del usuario."
                };
            }

            return response.Data;
        }

        public OperariosRepository(RestClient proxy) : base(proxy, "Operarios") { }
    }
}
