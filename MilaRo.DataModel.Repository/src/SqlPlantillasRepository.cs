/*
 * Lists, reads, creates, updates and deletes stored SQL templates on the SqlPlantillas resource
 * through the shared RestClient. Each method builds a RestRequest, executes it, and passes the
 * response to SqlEditorRestHelpers.EnsureOk. Where a status other than the default is expected,
 * the method names the accepted statuses. Obtener and Borrar treat a 404 as a normal outcome and
 * return null or false before EnsureOk is reached.
 */
using System.Collections.Generic;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class SqlPlantillasRepository : ISqlPlantillasRepository
    {
        private readonly RestClient _proxy;
        private const string Base = "SqlPlantillas";

        public SqlPlantillasRepository(RestClient proxy) => _proxy = proxy;

        public IEnumerable<Sql_plantillas_usuarioDto> Listar()
        {
            var request = new RestRequest(Base);
            var response = _proxy.Execute<IEnumerable<Sql_plantillas_usuarioDto>>(request);

            SqlEditorRestHelpers.EnsureOk(_proxy, request, response);
            // A null body becomes an empty list, so callers can enumerate the result without a
            // null check.
            return response.Data ?? new List<Sql_plantillas_usuarioDto>();
        }

        public Sql_plantillas_usuarioDto Obtener(int id)
        {
            var request = new RestRequest($"{Base}/{id}");
            var response = _proxy.Execute<Sql_plantillas_usuarioDto>(request);

            // A missing template is reported as null instead of going through EnsureOk.
            if (response.StatusCode == HttpStatusCode.NotFound) return null;
            SqlEditorRestHelpers.EnsureOk(_proxy, request, response);
            return response.Data;
        }

        public Sql_plantillas_usuarioDto Crear(SqlPlantillaUpsertDto plantilla)
        {
            var request = new RestRequest(Base, Method.Post);
            request.AddBody(plantilla);

            var response = _proxy.Execute<Sql_plantillas_usuarioDto>(request);

            // Creation names both 201 and 200 as acceptable statuses.
            SqlEditorRestHelpers.EnsureOk(_proxy, request, response, HttpStatusCode.Created, HttpStatusCode.OK);
            return response.Data;
        }

        public Sql_plantillas_usuarioDto Actualizar(int id, SqlPlantillaUpsertDto plantilla)
        {
            var request = new RestRequest($"{Base}/{id}", Method.Put);
            request.AddBody(plantilla);

            var response = _proxy.Execute<Sql_plantillas_usuarioDto>(request);

            SqlEditorRestHelpers.EnsureOk(_proxy, request, response);
            return response.Data;
        }

        public bool Borrar(int id)
        {
            var request = new RestRequest($"{Base}/{id}", Method.Delete);
            // The non-generic Execute is used because only the status code matters here, so no
            // body is deserialized.
            var response = _proxy.Execute(request);

            if (response.StatusCode == HttpStatusCode.NotFound) return false;
            // True is returned only after EnsureOk has been given the response with 204 and 200 as
            // the accepted statuses.
            SqlEditorRestHelpers.EnsureOk(_proxy, request, response, HttpStatusCode.NoContent, HttpStatusCode.OK);
            return true;
        }
    }
}
