/*
 * Client-side repository for incidents. Each method builds one RestSharp request under the base
 * class's UrlPart, runs it synchronously on the shared proxy and maps the reply to a DTO, a flag
 * or a fallback value. Lookups such as projects, users and incident types return null on any
 * non-200 status, while the tag and filtered-list calls return empty collections instead. The
 * Fincas region groups create, read, update and delete calls for farm actions under one sub-path,
 * where the verb and a trailing id select the operation. Save and Validar turn a non-200 reply
 * into a result with Estado false and a message.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class IncidenciasRepository: Repository<V_IncidenciasDescripcionesDto>, IIncidenciasRepository
    {
        private RestClient proxy => Proxy;
        /// <summary>
        /// Sub-path shared by every call in the Fincas region; for example, GetAccionFincas(42)
        /// requests UrlPart + "/accionesfincas/42".
        /// </summary>
        string base_acciones_fincas = "accionesfincas";

        public IncidenciasRepository(RestClient proxy)
            : base(proxy, "Incidencias")
        {
        }

        /// <summary>
        /// Returns the project lookup list, or null when the service answers with anything but 200
        /// OK. The user, incident-type and reparto-code lookups below follow the same pattern.
        /// </summary>
        public IEnumerable<ProyectoShortDto> GetProyectos()
        {
            var req = new RestRequest(UrlPart + "/proyectos", method: Method.Get);
            var resp = proxy.Execute<IEnumerable<ProyectoShortDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }

        public IEnumerable<UsersDto> GetUsers()
        {
            var req = new RestRequest(UrlPart + "/users", method: Method.Get);
            var resp = proxy.Execute<IEnumerable<UsersDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }

        public IEnumerable<TipoIncidenciaShortDto> GetTiposIncidencia()
        {
            var req = new RestRequest(UrlPart + "/tipoincidencia", method: Method.Get);
            var resp = proxy.Execute<IEnumerable<TipoIncidenciaShortDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }

        public IEnumerable<AsientosCodigosRepartoShortDto> GetAsientosCodigosReparto()
        {
            var req = new RestRequest(UrlPart + "/asientoscodigosreparto", method: Method.Get);
            var resp = proxy.Execute<IEnumerable<AsientosCodigosRepartoShortDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }

        #region Fincas

        /// <summary>
        /// Lists all farm actions. The id overload, update and delete reuse this path plus a
        /// trailing id segment, so the HTTP verb alone tells list, create, read, update and delete
        /// apart.
        /// </summary>
        public IEnumerable<AccionFincasDTO> GetAccionFincas()
        {
            var req = new RestRequest($"{UrlPart}/{base_acciones_fincas}", method: Method.Get);
            var resp = proxy.Execute<IEnumerable<AccionFincasDTO>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }

        public AccionFincasDTO GetAccionFincas(long id)
        {
            var req = new RestRequest($"{UrlPart}/{base_acciones_fincas}/{id}", method: Method.Get);
            var resp = proxy.Execute<AccionFincasDTO>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }

        /// <summary>
        /// Posts the new action and returns the server's copy of it; a 201 Created reply counts as
        /// not OK here and gives null.
        /// </summary>
        public AccionFincasDTO CreateAccionFincas(AccionFincasDTO accion)
        {
            var req = new RestRequest($"{UrlPart}/{base_acciones_fincas}", method: Method.Post);
            req.AddBody(accion);
            var resp = proxy.Execute<AccionFincasDTO>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }

        /// <summary>
        /// Sends the whole DTO with PUT to the id path. Only a 200 reply counts as success, so 204
        /// No Content returns false.
        /// </summary>
        public bool UpdateAccionFincas(long id, AccionFincasDTO accion)
        {
            var req = new RestRequest($"{UrlPart}/{base_acciones_fincas}/{id}", method: Method.Put);
            req.AddBody(accion);
            var resp = proxy.Execute(req);
            return resp.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Delete follows the same rule and returns true only for 200 OK.
        /// </summary>
        public bool DeleteAccionFincas(long id)
        {
            var req = new RestRequest($"{UrlPart}/{base_acciones_fincas}/{id}", method: Method.Delete);
            var resp = proxy.Execute(req);
            return resp.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Unlike the calls around it, this one ignores the status code and returns Data directly,
        /// so a failed call or a body that does not deserialize to a bool yields false.
        /// </summary>
        public bool ComprovacioPrevia()
        {
            var req = new RestRequest(UrlPart + "/" + base_acciones_fincas + "/comprovar", method: Method.Get);
            var v_return = proxy.Execute<bool>(req);
            return v_return.Data;
        }

        /// <summary>
        /// The user code goes in as query parameter id. Null means either a non-200 reply or a 200
        /// whose body holds a JSON null.
        /// </summary>
        public int? GetIdUsuario(string id)
        {
            var req = new RestRequest(UrlPart + "/" + base_acciones_fincas + "/idusers", method: Method.Get);
            req.AddQueryParameter("id", id);
            var resp = proxy.Execute<int?>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }
        #endregion
        /// <summary>
        /// Fetches the full IncidenciaDto, unlike the V_IncidenciasDescripcionesDto rows the class
        /// is typed on, and returns null on any non-200 reply.
        /// </summary>
        public IncidenciaDto GetEntity(long id)
        {
            var req = new RestRequest($"{UrlPart}/entity/{id}", method: Method.Get);
            var resp = proxy.Execute<IncidenciaDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }

        /// <summary>
        /// Guarda un registro (Incidencia).
        /// </summary>
        public IncidenciaSaveResultDto Save(IncidenciaDto incidencia)
        {
            var req = new RestRequest(UrlPart + "/save", method: Method.Post);
            req.AddBody(incidencia);
            var resp = proxy.Execute<IncidenciaSaveResultDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                // The transport error message is used first. When the server answered with an
                // error status, ErrorMessage can be null, and the HTTP reason phrase, such as Not
                // Found, is used instead.
                return new IncidenciaSaveResultDto() { Estado = false, Mensaje = resp.ErrorMessage ?? resp.StatusDescription };
            }

            return resp.Data;
        }

        public bool DeleteEntity(long id)
        {
            var req = new RestRequest($"{UrlPart}/entity/{id}", method: Method.Delete);
            var resp = proxy.Execute(req);
            return resp.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Posts the incident to /validar and maps failure exactly as Save does, giving Estado
        /// false with a message on a non-200 reply.
        /// </summary>
        public IncidenciaSaveResultDto Validar(IncidenciaDto incidencia)
        {
            var req = new RestRequest(UrlPart + "/validar", method: Method.Post);
            req.AddBody(incidencia);
            var resp = proxy.Execute<IncidenciaSaveResultDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return new IncidenciaSaveResultDto() { Estado = false, Mensaje = resp.ErrorMessage ?? resp.StatusDescription };
            }

            return resp.Data;
        }

        /// <summary>
        /// Devuelve el código del cargo para la persona informada.
        /// </summary>
        public short? GetCargoByPersona(string codigo)
        {
            var req = new RestRequest(UrlPart + "/cargoByPersona", method: Method.Get);
            req.AddQueryParameter("codigo", codigo);
            // Reading the body as short? lets a JSON null come back as null rather than zero.
            var resp = proxy.Execute<short?>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }



        /// <summary>
        /// Devuelve el código del cargo para la persona asociada al proyecto informado.
        /// </summary>
        public short? GetCargoByProyecto(string codigo)
        {
            var req = new RestRequest(UrlPart + "/cargoByProyecto", method: Method.Get);
            req.AddQueryParameter("codigo", codigo);
            // Same shape as the person lookup; here the code names a project, and the call returns
            // null on a non-200 reply.
            var resp = proxy.Execute<short?>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }



        /// <summary>
        /// Devuelve la validación de la persona informada.
        /// </summary>
        public ValidacionPersonaDto ValidarPersona(string codigo)
        {
            var req = new RestRequest(UrlPart + "/validarPersona", method: Method.Get);
            req.AddQueryParameter("codigo", codigo);
            // The person code goes in as query parameter codigo, and any non-200 reply gives null
            // instead of a validation object.
            var resp = proxy.Execute<ValidacionPersonaDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }


        /// <summary>
        /// Comprueba la existencia del documento.
        /// </summary>
        /// <param name="serieTipoDoc">Serie del Tipo de Documento</param>
        /// <param name="tipoDoc">Tipo de Documento</param>
        /// <param name="numero">Número del Documento</param>
        /// <returns>Existe : true, No Existe :false</returns>
        public bool DocumentoExiste(string serieTipoDoc, string tipoDoc, long numero)
        {
            var req = new RestRequest(UrlPart + "/documentoExiste", method: Method.Get);
            req.AddQueryParameter("serieTipoDoc", serieTipoDoc);
            req.AddQueryParameter("tipoDoc", tipoDoc);
            // numero is sent as plain digits, so 1234 becomes "1234".
            req.AddQueryParameter("numero", numero.ToString());
            var resp = proxy.Execute<bool>(req);
            // A non-200 reply also yields false, so a caller cannot tell a missing document from a
            // failed request.
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }

            return resp.Data;
        }

        public Procesos_tiquetsShortDto GetProcesoTiquet(long id)
        {
            // The id is a path segment, so id 7 requests procesoTiquet/7.
            var req = new RestRequest($"{UrlPart}/procesoTiquet/{id}", method: Method.Get);
            var resp = proxy.Execute<Procesos_tiquetsShortDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }

        public List<string> GetTagsDescripciones()
        {
            var req = new RestRequest(UrlPart + "/tagsDescripciones", method: Method.Get);
            var resp = proxy.Execute<List<string>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                // Both a failed call and a null body give a new empty list, so this method never
                // returns null.
                return new List<string>();
            }
            return resp.Data ?? new List<string>();
        }

        public Parametros_app_visitasDto GetParametrosAppVisitas()
        {
            var req = new RestRequest(UrlPart + "/parametrosAppVisitas", method: Method.Get);
            // Returns the visit app parameters, or null on a non-200 reply.
            var resp = proxy.Execute<Parametros_app_visitasDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }

        public IEnumerable<V_IncidenciasDescripcionesDto> GetFiltered(byte? tipoRegistro, DateTime? fechaInicio,
            DateTime? fechaFin, int? usuario)
        {
            // Each filter is added to the query only when it has a value. Passing all nulls
            // requests /filtered with no parameters, which leaves the choice of rows to the
            // service.
            var req = new RestRequest(UrlPart + "/filtered", method: Method.Get);
            if (tipoRegistro.HasValue)
                req.AddQueryParameter("tipoRegistro", tipoRegistro.Value.ToString());
            if (fechaInicio.HasValue)
                req.AddQueryParameter("fechaInicio", fechaInicio.Value.ToString("o"));
            if (fechaFin.HasValue)
                req.AddQueryParameter("fechaFin", fechaFin.Value.ToString("o"));
            if (usuario.HasValue)
                req.AddQueryParameter("usuario", usuario.Value.ToString());
            // The reply is read as a List even though the method exposes IEnumerable. On failure
            // or an empty body an empty sequence is returned, never null.
            var resp = proxy.Execute<List<V_IncidenciasDescripcionesDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return Enumerable.Empty<V_IncidenciasDescripcionesDto>();
            }
            return resp.Data ?? Enumerable.Empty<V_IncidenciasDescripcionesDto>();
        }
    }
}
