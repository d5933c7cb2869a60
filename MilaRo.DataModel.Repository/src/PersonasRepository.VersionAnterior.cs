/*
 * Reads and updates persons through a REST service, inheriting the RestClient, the base path
 * "Personas" and the filter helpers from RepositoryV2View. Most methods issue a request under that
 * path and return null when the status is not 200. Get and Exist build a filter on the Codigo
 * field and hand it to the base class's generic lookups. The two counters return the deserialized
 * integer without checking the status, so a failure reads as 0. DeletePersona always returns an
 * ApiResp, turning a 404 or an unreadable reply into one built with true and a message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PersonasRepository : RepositoryV2View<PersonasDto, V_PersonasDto>, IPersonasRepository
    {
        public PersonasDto GetByUsuarioWeb(string Id)
        {
            // The id travels as the "id" query parameter, not in the path.
            RestRequest request = new RestRequest(path + "/GetByUsuarioWeb");
            request.AddQueryParameter("id", Id);
            var response = proxy.Execute<PersonasDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        public IEnumerable<PersonasShortAppDto> getGrupoPersonas(int id)
        {
            // The group id is embedded as a path segment; personas outside the group come from the
            // next method's route.
            RestRequest request = new RestRequest($"{path}/PersonasShortGrupo/{id}");
            var response = proxy.Execute<IEnumerable<PersonasShortAppDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;

        }
        public IEnumerable<PersonasShortAppDto> getRestaGrupoPersonas(int id)
        {
            RestRequest request = new RestRequest($"{path}/PersonasShortRestaGrupo/{id}");
            var response = proxy.Execute<IEnumerable<PersonasShortAppDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public IEnumerable<PersonasShortAppDto> getSkipBatchPersonas(int skip, int batch)
        {
            // skip and batch are path segments on the "GetSkipGroup" route, for example skip 100
            // and batch 25 give "Personas/GetSkipGroup/100/25".
            RestRequest request = new RestRequest($"{path}/GetSkipGroup/{skip}/{batch}");
            var response = proxy.Execute<IEnumerable<PersonasShortAppDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;

        }

        public int getNumPersonas()
        {
            RestRequest request = new RestRequest(path + "/PersonasNumTotal");
            // No status check: on failure Data keeps the int default, so 0 is returned and cannot
            // be told apart from an empty table.
            var response = proxy.Execute<int>(request);
            return response.Data;
        }

        public IEnumerable<PersonasShortAppDto> GetTransportistas()
        {
            RestRequest request = new RestRequest(path + "/transportistas");
            var response = proxy.Execute<IEnumerable<PersonasShortAppDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public UbicacioPersonaDto PutUbicacioPersona(UbicacioPersonaDto ubicacio)
        {
            // The object is added with AddBody and sent as the body of a PUT; the updated location
            // comes back on 200.
            RestRequest request = new RestRequest(path + "/Ubicacio" , Method.Put).AddBody(ubicacio);
            var response = proxy.Execute<UbicacioPersonaDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }


        public IEnumerable<DisposicionesCosechasDTO> GetDisposicionesCosechas(string Desde_fecha, string Hasta_fecha, int Campaña)
        {
            RestRequest request = new RestRequest(path + "/GetDisposicionesCosechas");
            // Both dates are passed as the caller's strings, unchanged; Campaña uses AddParameter
            // without a type, which for this GET also ends up in the query string.
            request.AddParameter("Desde_fecha", Desde_fecha, ParameterType.QueryString)
                   .AddParameter("Hasta_fecha", Hasta_fecha, ParameterType.QueryString)
                   .AddParameter("Campaña", Campaña);

            var response = proxy.Execute<IEnumerable<DisposicionesCosechasDTO>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public UbicacioPersonaDto GetUbicacioPersona(string codigo)
        {
            RestRequest request = new RestRequest(path + "/Ubicacio");
            request.AddQueryParameter("id", codigo);

            var response = proxy.Execute<UbicacioPersonaDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public PersonasDto Get(string codigo)
        {
            // The filter selects by Codigo and the base class's GetEntity executes it and builds
            // the result.
            var creador = GetCreadorFiltres();
            creador.NewParameter("Codigo", codigo);
            return GetEntity(creador);
        }

        public bool Exist(string codigo)
        {
            var creador = GetCreadorFiltres();
            creador.NewParameter("Codigo", codigo);
            // The argument is the filter builder, not a string, so this resolves to the base Exist
            // overload rather than calling itself again.
            return Exist(creador);
        }

        public IEnumerable<DTO_Grid_Personas_Reducido> GetPersonasReducido(CreadorFiltres<PersonasDto> filter = null)
        {
            RestRequest request = new RestRequest(path + "/reducido");
            // The filter's parameters are copied onto the request, and the returned request
            // replaces the local one before execution.
            request = SetFilterParameters(request, filter);
            var response = proxy.Execute<IEnumerable<DTO_Grid_Personas_Reducido>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;  
        }

        public int GetNumeroLibre()
        {
            RestRequest request = new RestRequest(path + "/numerolibre");
            // Like getNumPersonas, any failure gives 0 because the status is not checked.
            var response = proxy.Execute<int>(request);
            return response.Data;
        }
        public IEnumerable<V_PersonasDto> GetPersonasMovimientos(DateTime? fechaInicio, DateTime? fechaFin, byte? tipo, String SqlAnd)
        {
            RestRequest request = new RestRequest(path + "/PersonasMovimientos");
            // Each optional argument is sent only when present; the dates use DateTime's ToString,
            // so their text depends on the current culture.
            if (fechaInicio != null)
            {
                request.AddParameter("fechaInicio", fechaInicio.ToString());
            }
            if (fechaFin != null)
            {
                request.AddParameter("fechaFin", fechaFin.ToString());
            }
            if (tipo != null)
            {
                request.AddParameter("tipo", tipo.ToString());
            }
            if (SqlAnd != null)
            {
                request.AddParameter("SqlAnd", SqlAnd.ToString());
            }
            var response = proxy.Execute<IEnumerable<V_PersonasDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }


        public IEnumerable<Personas_grupos_articulosDto> GetPersonasGruposArticulosByCodigoPersona(string codigo)
        {
            // The code is appended directly to the path as its last segment.
            RestRequest request = new RestRequest(path + "/GetPersonasGruposArticulosByCodigoPersona/" + codigo);
            var response = proxy.Execute<IEnumerable<Personas_grupos_articulosDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public ApiResp DeletePersona(string codigo)
        {
            var request = new RestRequest(path + "/ByCodigo", Method.Delete);
            request.AddQueryParameter("codigo", codigo);

            var response = proxy.Execute<ApiResp>(request);

            // A 404 gets a specific message naming the code; any other status returns whatever
            // ApiResp the server sent.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return new ApiResp(true, "Persona " + codigo + " no encontrada.");
            }

            // Falls back to a generic error when no ApiResp could be read from the reply, for
            // example when there is no response or the body is empty.
            return response.Data ?? new ApiResp(true, "Error de comunicación con el servidor.");
        }

        /// <summary>
        /// Passes "Personas" to the base, which becomes the path prefix used by every request
        /// above.
        /// </summary>
        public PersonasRepository(RestClient proxy) : base(proxy, "Personas")
        {
        }
    }
}
