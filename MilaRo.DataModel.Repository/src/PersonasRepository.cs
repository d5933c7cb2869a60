/*
 * Serves person records over REST on top of RepositoryV2View, which supplies both a PersonasDto
 * entity side and a V_PersonasDto view side. The filter-based lookups Get, Exist, GetGenericosTpv
 * and GetSocios build a CreadorFiltres and hand it to inherited methods. The rest build
 * RestRequests under the inherited path and execute them synchronously on the shared proxy. Most
 * methods return null on a non-OK status, but GetNumeroLibre returns an empty string and
 * getNumPersonas returns 0 on failure. DeletePersona and ActualizarDireccionFiscalEnDocumentos
 * always return an ApiResp.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using MilaRo.RepositoryV2;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class PersonasRepository : RepositoryV2View<PersonasDto, V_PersonasDto>,IPersonasRepository
    {
        public PersonasRepository(RestClient proxy) : base(proxy, "Personas")
        {
        }

        public PersonasDto GetByUsuarioWeb(string Id)
        {
            RestRequest request = new RestRequest(path + "/" + "GetByUsuarioWeb");
            // The web user id is sent as the id query parameter, not in the route.
            request.AddQueryParameter("id", Id);
            RestResponse<PersonasDto> response = proxy.Execute<PersonasDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        public IEnumerable<PersonasShortAppDto> getGrupoPersonas(int id)
        {
            // getGrupoPersonas and getRestaGrupoPersonas differ only in their route; each puts the
            // group id in the path and returns null on failure.
            var request = new RestRequest($"{path}/PersonasShortGrupo/{id}", Method.Get);
            RestResponse<IEnumerable<PersonasShortAppDto>> response = proxy.Execute<IEnumerable<PersonasShortAppDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        public IEnumerable<PersonasShortAppDto> getRestaGrupoPersonas(int id)
        {
            var request = new RestRequest($"{path}/PersonasShortRestaGrupo/{id}", Method.Get);
            RestResponse<IEnumerable<PersonasShortAppDto>> response = proxy.Execute<IEnumerable<PersonasShortAppDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        public IEnumerable<PersonasShortAppDto> getSkipBatchPersonas(int skip, int batch)
        {
            // Both numbers go in the route, for example skip 100 and batch 50 request
            // GetSkipGroup/100/50.
            var request = new RestRequest($"{path}/GetSkipGroup/{skip}/{batch}", Method.Get);
            RestResponse<IEnumerable<PersonasShortAppDto>> response = proxy.Execute<IEnumerable<PersonasShortAppDto>>(request);
            string err = response.ErrorMessage;
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        public int getNumPersonas()
        {
            var request = new RestRequest(path + "/PersonasNumTotal");
            // There is no status check, so a failed call leaves Data at 0, which cannot be told
            // apart from a real count of zero.
            return proxy.Execute<int>(request).Data;
        }
        public IEnumerable<PersonasShortAppDto> GetTransportistas()
        {
            var request = new RestRequest(path + "/transportistas", Method.Get);
            RestResponse<IEnumerable<PersonasShortAppDto>> response = proxy.Execute<IEnumerable<PersonasShortAppDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        public UbicacioPersonaDto PutUbicacioPersona(UbicacioPersonaDto ubicacio)
        {
            // Shares the Ubicacio route with GetUbicacioPersona, and the PUT verb selects the
            // update; the DTO is serialized into the body.
            var request = new RestRequest(path + "/Ubicacio", Method.Put);
            request.AddBody(ubicacio);
            RestResponse<UbicacioPersonaDto> response = proxy.Execute<UbicacioPersonaDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }

        public Dictionary<string, long> GetUltimoNumAutofactura(List<string> personas)
        {
            var request = new RestRequest(path + "/GetUltimoNumAutofactura", Method.Post);
            // A null list is replaced by an empty one so that the body is always a JSON array.
            request.AddJsonBody(personas ?? new List<string>());
            RestResponse<Dictionary<string, long>> response = proxy.Execute<Dictionary<string, long>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }

        public IEnumerable<DisposicionesCosechasDTO> GetDisposicionesCosechas(string Desde_fecha, string Hasta_fecha, int Campaña)
        {
            var request = new RestRequest(path + "/GetDisposicionesCosechas");
            // Both date strings go into the query string unencoded, exactly as the caller
            // formatted them; Campaña is added as a GetOrPost parameter, which RestSharp places in
            // the query string of this GET request.
            request.AddParameter("Desde_fecha", Desde_fecha, ParameterType.QueryString, false);
            request.AddParameter("Hasta_fecha", Hasta_fecha, ParameterType.QueryString, false);
            request.AddParameter("Campaña", Campaña);
            RestResponse<IEnumerable<DisposicionesCosechasDTO>> response = proxy.Execute<IEnumerable<DisposicionesCosechasDTO>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }

        /// <summary>
        /// Get UbicacioPersona by codigo
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public UbicacioPersonaDto  GetUbicacioPersona(string codigo)
        {
            var request = new RestRequest(path + "/Ubicacio", Method.Get);
            // Looks up by the id query parameter, and a non-OK status gives null.
            request.AddQueryParameter("id",codigo);
            RestResponse<UbicacioPersonaDto> response = proxy.Execute<UbicacioPersonaDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        
        #region Refactor--> Repository.V2
        /// <summary>
        /// GetEntity unit of work implementation
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public PersonasDto Get(string codigo)
        {
            // Puts one Codigo condition in the entity filter, which the inherited GetEntity then
            // runs.
            CreadorFiltres<PersonasDto> CreadorFiltres = GetCreadorFiltres();
            CreadorFiltres.NewParameter(nameof(PersonasDto.Codigo), codigo);
            return GetEntity(CreadorFiltres);
        }

        /// <summary>
        /// Exist unit of work implementation
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public bool Exist(string codigo)
        {
            CreadorFiltres<PersonasDto> CreadorFiltres = GetCreadorFiltres();
            CreadorFiltres.NewParameter(nameof(PersonasDto.Codigo), codigo);
            // Resolves to the inherited Exist overload that takes a filter, not to this method,
            // because the argument type differs.
            return Exist(CreadorFiltres);
        }
        public IEnumerable<PersonasDto> GetGenericosTpv()
        {
            CreadorFiltres<PersonasDto> CreadorFiltres = GetCreadorFiltres();
            // The flag value is passed as the string true, since NewParameter takes its values as
            // text here.
            CreadorFiltres.NewParameter("Cliente_generico_tpv", "true");
            return GetAll(CreadorFiltres);
        }

        public IEnumerable<V_PersonasDto> GetSocios()
        {
            // Uses the view filter builder and GetAllView, so the result is V_PersonasDto rows
            // rather than PersonasDto entities.
            CreadorFiltres<V_PersonasDto> CreadorFiltres = GetCreadorFiltresView();
            CreadorFiltres.NewParameter("Socio", "true");
            return GetAllView(CreadorFiltres);
        }
        
        public string GetNumeroLibre()
        {
            var request = new RestRequest(path + "/" + "numerolibre");
            RestResponse<string> response = proxy.Execute<string>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                // A failure gives an empty string here, while GetNuevoCodigoByRaizComodines gives
                // null in the same case.
                return "";
            }
            else
            {
                return response.Data;
            }
        }

        public string GetNuevoCodigoByRaizComodines(string raizComodines)
        {
            var request = new RestRequest(path + "/" + "nuevocodigobyraiz");
            // raizComodines is sent as a query parameter, URL-encoded by RestSharp.
            request.AddQueryParameter("raizComodines",raizComodines);
            RestResponse<string> response = proxy.Execute<string>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        /// <summary>
        /// Get persona movimientos
        /// </summary>
        /// <param name="fechaInicio">Fecha inicio</param>
        /// <param name="fechaFin">Fecha fin</param>
        /// <param name="tipo">Tipo de movimiento</param>
        /// <param name="SqlAnd">Filtro sql con "and" ej: "Codigo = 'xxx"</param>
        /// <returns></returns>
        public IEnumerable<V_PersonasDto> GetPersonasMovimientos(DateTime? fechaInicio, DateTime? fechaFin, byte? tipo, string SqlAnd)
        {
            // AddParameter without a type puts these values in the query string of this GET
            // request. The dates use the invariant culture so their text does not change with the
            // thread's culture, and tipo is sent as its decimal number.
            var request = new RestRequest(path + "/" + "PersonasMovimientos");

            // Solo se añaden los query params que tienen valor
            if (fechaInicio != null)
                request.AddParameter("fechaInicio", fechaInicio.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            if (fechaFin != null)
                request.AddParameter("fechaFin", fechaFin.Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            if (tipo != null)
                request.AddParameter("tipo", tipo.ToString());
            // SqlAnd is forwarded as given, only URL-encoded by RestSharp, so the caller's filter
            // text reaches the server unchanged.
            if (SqlAnd != null)
                request.AddParameter("SqlAnd", SqlAnd);

            RestResponse<IEnumerable<V_PersonasDto>> response = proxy.Execute<IEnumerable<V_PersonasDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        #endregion

        public IEnumerable<Personas_grupos_articulosDto> GetPersonasGruposArticulosByCodigoPersona(string codigo)
        {
            // codigo is appended to the route without escaping, so it has to be valid as a path
            // segment.
            var request = new RestRequest(path + "/" +"GetPersonasGruposArticulosByCodigoPersona/" +codigo);
            RestResponse<IEnumerable<Personas_grupos_articulosDto>> response = proxy.Execute<IEnumerable<Personas_grupos_articulosDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }

        /// <summary>
        /// Delete persona by codigo
        /// </summary>
        public ApiResp DeletePersona(string codigo)
        {
            var request = new RestRequest(path + "/ByCodigo", Method.Delete);
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<ApiResp>(request);

            // A 404 gets a message naming the code; any other status returns the ApiResp the
            // server sent, if one could be deserialized.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return new ApiResp(true, $"Persona {codigo} no encontrada.");
            }

            // When no body could be read, as on a transport failure, a communication-error ApiResp
            // is built instead.
            return response.Data ?? new ApiResp(true, "Error de comunicación con el servidor.");
        }
        /// <summary>
        /// Actualiza la dirección fiscal desnormalizada en cabeceras de los documentos
        /// de venta de una persona (pedidos, presupuestos, albaranes, facturas y asientos).
        /// </summary>
        public ApiResp<ActualizarDireccionFiscalDocumentosResultDto> ActualizarDireccionFiscalEnDocumentos(
            string codigoPersona,
            DateTime? fechaDesde = null,
            DateTime? fechaHasta = null)
        {
            // The person code sits inside the route before the action segment, and each date bound
            // is added only when given, formatted as a date without time.
            var request = new RestRequest(path + "/" + codigoPersona + "/actualizar-direccion-fiscal-documentos", Method.Post);
            if (fechaDesde.HasValue)
                request.AddQueryParameter("fechaDesde", fechaDesde.Value.ToString("yyyy-MM-dd"));
            if (fechaHasta.HasValue)
                request.AddQueryParameter("fechaHasta", fechaHasta.Value.ToString("yyyy-MM-dd"));

            var response = proxy.Execute<ApiResp<ActualizarDireccionFiscalDocumentosResultDto>>(request);

            // A deserialized body is returned whatever the status, so errors the server reports
            // pass through in their own ApiResp.
            if (response.Data != null)
                return response.Data;

            var error = new ApiResp<ActualizarDireccionFiscalDocumentosResultDto>();
            // With no body, the error text uses RestSharp's ErrorMessage and falls back to
            // StatusDescription when no transport error was recorded.
            error.AddError("Error de comunicación con el servidor: " + (response.ErrorMessage ?? response.StatusDescription));
            return error;
        }
    }
}
