/*
 * Wraps the project endpoints under the base path. GetFull, CreateFull, UpdateFull and
 * DeleteByCodigo read or write a full project graph keyed by its code, and each maps one expected
 * HTTP status to success. The remaining methods fetch related lists, using GET with the code in
 * the query string or POST with a filter body. They return an empty sequence on any non-200 status
 * or null body, so callers can enumerate without checks.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Linq;

namespace MilaRo.DataModel.Repository
{
    public class ProyectoRepository : RepositoryV2<ProyectoDto>, IProyectoRepository
    {
        public ProyectoRepository(RestClient proxy) : base(proxy, "Proyecto") { }


        /// <summary>
        /// Reads the full project for a code. 404 maps to null, 200 returns the data, and any other
        /// status throws with the status and body.
        /// </summary>
        public ProyectoFullDto? GetFull(string codigo)
        {
            var request = new RestRequest(path + "/Full", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            var resp = proxy.Execute<ProyectoFullDto>(request);

            // NotFound is checked first so a missing project is a normal null result rather than
            // an error.
            if (resp.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            if (resp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error obtenint projecte full: {resp.StatusCode} - {resp.Content}");
            }

            return resp.Data;
        }

        /// <summary>
        /// Posts the full project. Only 201 Created returns the server's copy; every other status
        /// returns null and throws nothing.
        /// </summary>
        public ProyectoFullDto? CreateFull(ProyectoFullDto dto)
        {
            var request = new RestRequest(path + "/Full", Method.Post);
            request.AddJsonBody(dto);

            var resp = proxy.Execute<ProyectoFullDto>(request);

            if (resp.StatusCode == HttpStatusCode.Created)
            {
                return resp.Data;
            }

            return null;
        }

        /// <summary>
        /// Sends the replacement graph for the code in the query string. Only 204 No Content counts
        /// as success, so a 200 with a body returns false.
        /// </summary>
        public bool UpdateFull(string codigo, ProyectoFullDto dto)
        {
            var request = new RestRequest(path + "/Full", Method.Put);
            request.AddQueryParameter("codigo", codigo);
            request.AddJsonBody(dto);

            var resp = proxy.Execute(request);
            return resp.StatusCode == HttpStatusCode.NoContent;
        }

        /// <summary>
        /// Deletes by code on a separate route; as with UpdateFull, only 204 returns true.
        /// </summary>
        public bool DeleteByCodigo(string codigo)
        {
            var request = new RestRequest(path + "/ByCodigo", Method.Delete);
            request.AddQueryParameter("codigo", codigo);

            var resp = proxy.Execute(request);
            return resp.StatusCode == HttpStatusCode.NoContent;
        }

        public IEnumerable<V_IncidenciasDescripcionesDto> GetIncidencias(string codigo)
        {
            var request = new RestRequest(path + "/Incidencias", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            var resp = proxy.Execute<List<V_IncidenciasDescripcionesDto>>(request);
            // The status check comes before reading Data, so an error body is never treated as a
            // list.
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return Enumerable.Empty<V_IncidenciasDescripcionesDto>();
            }

            // Assigning to IEnumerable lets the null-coalescing operator fall back to an empty
            // sequence of the same type.
            IEnumerable<V_IncidenciasDescripcionesDto> result = resp.Data;
            return result ?? Enumerable.Empty<V_IncidenciasDescripcionesDto>();
        }

        public IEnumerable<V_ProyectosPersonasContactosDto> GetContactos(string codigo)
        {
            var request = new RestRequest(path + "/Contactos", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            var resp = proxy.Execute<List<V_ProyectosPersonasContactosDto>>(request);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return Enumerable.Empty<V_ProyectosPersonasContactosDto>();
            }

            IEnumerable<V_ProyectosPersonasContactosDto> result = resp.Data;
            return result ?? Enumerable.Empty<V_ProyectosPersonasContactosDto>();
        }

        /// <summary>
        /// Sends the report filter as a JSON POST body instead of query parameters, and follows the
        /// same empty-on-failure rule.
        /// </summary>
        public IEnumerable<DTO_ProyectosClientesHorasEstadosDto> GetEstadosHoras(ProyectosInformeFiltroDto filtro)
        {
            var request = new RestRequest(path + "/EstadosHoras", Method.Post);
            request.AddJsonBody(filtro);

            var resp = proxy.Execute<List<DTO_ProyectosClientesHorasEstadosDto>>(request);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return Enumerable.Empty<DTO_ProyectosClientesHorasEstadosDto>();
            }

            IEnumerable<DTO_ProyectosClientesHorasEstadosDto> result = resp.Data;
            return result ?? Enumerable.Empty<DTO_ProyectosClientesHorasEstadosDto>();
        }

        /// <summary>
        /// Same pattern as GetEstadosHoras, but on the InfoAñoMesCliente route with its own result
        /// type.
        /// </summary>
        public IEnumerable<DTO_ProyectosInfoAñoMesClienteDto> GetInfoAñoMesCliente(ProyectosInformeFiltroDto filtro)
        {
            var request = new RestRequest(path + "/InfoAñoMesCliente", Method.Post);
            request.AddJsonBody(filtro);

            var resp = proxy.Execute<List<DTO_ProyectosInfoAñoMesClienteDto>>(request);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return Enumerable.Empty<DTO_ProyectosInfoAñoMesClienteDto>();
            }

            IEnumerable<DTO_ProyectosInfoAñoMesClienteDto> result = resp.Data;
            return result ?? Enumerable.Empty<DTO_ProyectosInfoAñoMesClienteDto>();
        }
    }
}
