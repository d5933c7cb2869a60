/*
 * Client-side repository for incidents that turns each call into a RestSharp request, building
 * paths from the inherited UrlPart prefix and sending them through the inherited Proxy client.
 * Most read methods map any non-200 status to null. The tag list and the filtered incident list
 * fall back to empty collections instead. The incident ficha read and the three write posts
 * (Guardar, Borrar, CrearLote) are stricter: 404 yields null and any other failure throws with the
 * status and the response text. Calls share only the client, so they need no particular order.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class IncidenciasRepository : Repository<V_IncidenciasDescripcionesDto>, IIncidenciasRepository
    {
        #region Properties

        /// <summary>
        /// Private lower-case alias for the inherited Proxy client; every request in this class is
        /// executed through it.
        /// </summary>
        private RestClient proxy
        {
            get => Proxy;
        }

        /// <summary>
        /// Path segment appended to UrlPart for the accion-fincas endpoints, including the
        /// comprovar and idusers sub-routes.
        /// </summary>
        private string base_acciones_fincas = "accionesfincas";
        #endregion

        #region Constructors
        /// <summary>
        /// Hands the client and the resource name to the base repository; UrlPart and Proxy used
        /// below are inherited from it.
        /// </summary>
        public IncidenciasRepository(RestClient proxy): base(proxy, "Incidencias") { }
        #endregion

        #region Public Methods

        public IEnumerable<ProyectoShortDto> GetProyectos() {
            var request = new RestRequest($"{UrlPart}/proyectos", Method.Get);
            RestResponse<IEnumerable<ProyectoShortDto>> response = proxy.Execute<IEnumerable<ProyectoShortDto>>(request);
            // A non-200 status yields null, so callers must tell null (failure) apart from an
            // empty list (success with no rows).
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public IEnumerable<UsersDto> GetUsers() {
            var request = new RestRequest($"{UrlPart}/users", Method.Get);
            RestResponse<IEnumerable<UsersDto>> response = proxy.Execute<IEnumerable<UsersDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public IEnumerable<TipoIncidenciaShortDto> GetTiposIncidencia() {
            var request = new RestRequest($"{UrlPart}/tipoincidencia", Method.Get);
            RestResponse<IEnumerable<TipoIncidenciaShortDto>> response = proxy.Execute<IEnumerable<TipoIncidenciaShortDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public IEnumerable<AsientosCodigosRepartoShortDto> GetAsientosCodigosReparto() {

            var request = new RestRequest($"{UrlPart}/asientoscodigosreparto", Method.Get);
            var response = proxy.Execute<IEnumerable<AsientosCodigosRepartoShortDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK) {
                return null;
            }
            return response.Data;
        }

        public IEnumerable<AccionFincasDTO> GetAccionFincas() {
            var request = new RestRequest($"{UrlPart}/{base_acciones_fincas}", Method.Get);
            var response = proxy.Execute<IEnumerable<AccionFincasDTO>>(request);
            if (response.StatusCode != HttpStatusCode.OK) {
                return null;
            }
            return response.Data;
        }

        /// <summary>
        /// Overload for a single action addressed by id in the path; 404 and every other non-200
        /// status both yield null.
        /// </summary>
        public AccionFincasDTO GetAccionFincas(long id) {
            var request = new RestRequest($"{UrlPart}/{base_acciones_fincas}/{id}", Method.Get);
            var response = proxy.Execute<AccionFincasDTO>(request);
            if (response.StatusCode != HttpStatusCode.OK) {
                return null;
            }
            return response.Data;
        }

        public AccionFincasDTO CreateAccionFincas(AccionFincasDTO accion) {
            var request = new RestRequest($"{UrlPart}/{base_acciones_fincas}", Method.Post);
            request.AddBody(accion);
            var response = proxy.Execute<AccionFincasDTO>(request);
            // Only exactly 200 counts as success, so a 201 Created reply also returns null here.
            if (response.StatusCode != HttpStatusCode.OK) {
                return null;
            }

            return response.Data;
        }

        public bool UpdateAccionFincas(long id, AccionFincasDTO accion) {
            var request = new RestRequest($"{UrlPart}/{base_acciones_fincas}/{id}", Method.Put);
            request.AddBody(accion);
            var response = proxy.Execute(request);
            // Success means exactly 200; any other status, including 204 No Content, returns
            // false, and the reply body is not read.
            return response.StatusCode == HttpStatusCode.OK;
        }

        public bool DeleteAccionFincas(long id) {
            var request = new RestRequest($"{UrlPart}/{base_acciones_fincas}/{id}", Method.Delete);
            var response = proxy.Execute(request);
            return response.StatusCode == HttpStatusCode.OK;
        }

        public bool ComprovacioPrevia() {
            var request = new RestRequest($"{UrlPart}/{base_acciones_fincas}/comprovar", Method.Get);
            // The status code is not checked here, so the result rests only on the deserialized
            // bool.
            var response = proxy.Execute<bool>(request);

            return response.Data;
        }

        public int? GetIdUsuario(string id) {
            var request = new RestRequest($"{UrlPart}/{base_acciones_fincas}/idusers", Method.Get);
            // The id string travels as a query parameter, e.g. .../idusers?id=abc, and RestSharp
            // URL-encodes it.
            request.AddQueryParameter("id", id);

            RestResponse<int?> response = proxy.Execute<int?>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        /// <summary>
        /// Null covers both a non-200 reply and a reply whose body deserializes to no value.
        /// </summary>
        public short? GetCargoByPersona(string codigo)
        {
            var request = new RestRequest($"{UrlPart}/cargoByPersona", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            RestResponse<short?> response = proxy.Execute<short?>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        /// <summary>
        /// Same shape as GetCargoByPersona but against cargoByProyecto; null again covers failure
        /// and an empty body alike.
        /// </summary>
        public short? GetCargoByProyecto(string codigo)
        {
            var request = new RestRequest($"{UrlPart}/cargoByProyecto", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            RestResponse<short?> response = proxy.Execute<short?>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public bool DocumentoExiste(string serieTipoDoc, string tipoDoc, long numero)
        {
            var request = new RestRequest($"{UrlPart}/documentoExiste", Method.Get);
            request.AddQueryParameter("serieTipoDoc", serieTipoDoc);
            request.AddQueryParameter("tipoDoc", tipoDoc);
            // numero is sent through ToString, so 42 becomes numero=42 in the query string.
            request.AddQueryParameter("numero", numero.ToString());

            RestResponse<bool> response = proxy.Execute<bool>(request);

            // A failed call reports false, the same answer as a document that does not exist.
            if (response.StatusCode != HttpStatusCode.OK)
                return false;

            return response.Data;
        }

        public List<string> GetTagsDescripciones()
        {
            var request = new RestRequest($"{UrlPart}/tagsDescripciones", Method.Get);
            var response = proxy.Execute<List<string>>(request);
            if (response.StatusCode != HttpStatusCode.OK) {
                // Never returns null: a non-200 status or a missing body both give an empty list.
                return new List<string>();
            }
            return response.Data ?? new List<string>();
        }

        public Parametros_app_visitasDto GetParametrosAppVisitas()
        {
            var request = new RestRequest($"{UrlPart}/parametrosAppVisitas", Method.Get);
            var response = proxy.Execute<Parametros_app_visitasDto>(request);
            if (response.StatusCode != HttpStatusCode.OK) {
                return null;
            }
            return response.Data;
        }

        public IEnumerable<V_IncidenciasDescripcionesDto> GetFiltered(byte? tipoRegistro, DateTime? fechaInicio, DateTime? fechaFin, int? usuario)
        {
            var request = new RestRequest($"{UrlPart}/filtered", Method.Get);
            // Each filter is added only when it has a value, so passing all nulls requests the
            // bare /filtered route with no query string.
            if (tipoRegistro != null) {
                request.AddQueryParameter("tipoRegistro", tipoRegistro.Value.ToString());
            }
            if (fechaInicio != null) {
                // The round-trip "o" format keeps the full date, the fractional seconds and the
                // offset or kind, so the value can be parsed back exactly.
                request.AddQueryParameter("fechaInicio", fechaInicio.Value.ToString("o"));
            }
            if (fechaFin != null) {
                request.AddQueryParameter("fechaFin", fechaFin.Value.ToString("o"));
            }
            if (usuario != null) {
                request.AddQueryParameter("usuario", usuario.Value.ToString());
            }
            // Deserialized as a List but returned as IEnumerable; a non-200 status or a null body
            // becomes an empty sequence, never null.
            var response = proxy.Execute<List<V_IncidenciasDescripcionesDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK) {
                return Enumerable.Empty<V_IncidenciasDescripcionesDto>();
            }
            return response.Data ?? Enumerable.Empty<V_IncidenciasDescripcionesDto>();
        }

        public IncidenciaFichaDto GetFicha(long id) {
            var request = new RestRequest($"{UrlPart}/ficha/{id}", Method.Get);
            var response = proxy.Execute<IncidenciaFichaDto>(request);
            // 404 means no such incident and returns null; any other non-200 status throws with
            // the reply body, or with the transport error message when there is no body.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception($"No se ha podido leer la incidencia {id}: {response.StatusCode} {response.Content ?? response.ErrorMessage}");
            return response.Data;
        }

        public IncidenciaGuardadoResultadoDto Guardar(IncidenciaFichaDto ficha) {
            return PostResultado($"{UrlPart}/guardar", ficha);
        }

        public IncidenciaGuardadoResultadoDto Borrar(long id, byte[] hora) {
            // Wraps id and hora in a request DTO and posts it; error handling follows
            // PostResultado.
            return PostResultado($"{UrlPart}/borrar", new IncidenciaBorradoPeticionDto { Id = id, Hora = hora });
        }

        public IncidenciaGuardadoResultadoDto CrearLote(List<IncidenciaDto> incidencias) {
            // Sends the whole list as one JSON array in a single post.
            return PostResultado($"{UrlPart}/crearLote", incidencias);
        }

        public TablerosEstadoDto GetTablerosEstado() {
            // This path is not prefixed with UrlPart, so it is resolved against the client's base
            // URL rather than under the incidents resource.
            var request = new RestRequest("Tableros/Estado", Method.Get);
            var response = proxy.Execute<TablerosEstadoDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        private IncidenciaGuardadoResultadoDto PostResultado(string url, object cuerpo) {
            // The five-minute per-request timeout applies equally to Guardar, Borrar and
            // CrearLote.
            var request = new RestRequest(url, Method.Post) { Timeout = TimeSpan.FromMinutes(5) };
            request.AddJsonBody(cuerpo);
            var response = proxy.Execute<IncidenciaGuardadoResultadoDto>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;
            // Unlike a 404, a 200 with an empty body is an error here, so callers get a result
            // object, null for 404, or an exception.
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                throw new Exception($"Error al llamar a {url}: {response.StatusCode} {response.Content ?? response.ErrorMessage}");
            return response.Data;
        }

        #endregion
    }
}
