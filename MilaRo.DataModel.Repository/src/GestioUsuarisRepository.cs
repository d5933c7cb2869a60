/*
 * Wraps a REST user-management resource. Each method builds a RestRequest under the inherited
 * UrlPart, sends it synchronously through the private proxy property and reduces the HTTP status
 * to its result. Reads return the deserialized body on status 200 and otherwise return null, or
 * false for ExisteUsuario. Writes return true only on 200. The methods share nothing but the
 * client and the URL prefix, so they can be called in any order. DesasignarGrupo is the one method
 * built on another, reusing AsignarGrupos.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    public class GestioUsuarisRepository : Repository<UsuariosDto>, IGestioUsuarisRepository
    {
        /// <summary>
        /// Lower-case alias for the base class's Proxy so the method bodies can call proxy.Execute;
        /// it reads the inherited property on every use.
        /// </summary>
        private RestClient proxy => this.Proxy;

        public GestioUsuarisRepository(RestClient proxy) : base(proxy, "Usuarios") { }

        public async Task<bool> ExisteUsuario(string id)
        {
            var request = new RestRequest($"{UrlPart}/UsuarioExiste", Method.Get);
            request.AddQueryParameter("id", id);

            var response = proxy.Execute<bool>(request);

            // A failed request and a user that does not exist both come back as false, so a caller
            // cannot tell the two apart from this result.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }

            return response.Data;
        }

        public IEnumerable<UsuariosDto> GetApp_Usuarios(string id)
        {
            var request = new RestRequest($"{UrlPart}/AppUsuarios", Method.Get);
            request.AddQueryParameter("id_usuario", id);
            var response = proxy.Execute<IEnumerable<UsuariosDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public UsuariosDto GetUsuario(string id)
        {
            var request = new RestRequest($"{UrlPart}/Usuario", Method.Get);
            request.AddQueryParameter("id", id);

            var response = proxy.Execute<UsuariosDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public UsuariosDto GetUsuarioFull(string id)
        {
            var request = new RestRequest($"{UrlPart}/Full", Method.Get);
            request.AddQueryParameter("id", id);

            var response = proxy.Execute<UsuariosDto>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public bool DeleteUsuario(string id)
        {
            var request = new RestRequest($"{UrlPart}/ByCodigo", Method.Delete);
            request.AddQueryParameter("id", id);

            var response = proxy.Execute(request);

            // Only 200 counts as success, so a 204 No Content reply would be reported as false.
            return response.StatusCode == HttpStatusCode.OK;
        }

        public bool GuardarEmpresas(string id, List<App_EmpresasDto> empresas)
        {
            var request = new RestRequest($"{UrlPart}/Empresas", Method.Put);
            request.AddQueryParameter("id", id);
            // The whole list is serialized as the JSON body of the PUT, and the user id goes in
            // the query string.
            request.AddJsonBody(empresas);
            var response = proxy.Execute(request);

            return response.StatusCode == HttpStatusCode.OK;
        }
        public bool GuardarEmpresaInicial(string id, string codigoEmpresa)
        {
            var request = new RestRequest($"{UrlPart}/EmpresaInicial", Method.Put);
            request.AddQueryParameter("id", id);
            // A null company code is sent as an empty codigoEmpresa parameter rather than being
            // left off the query.
            request.AddQueryParameter("codigoEmpresa", codigoEmpresa ?? "");

            var response = proxy.Execute(request);

            return response.StatusCode == HttpStatusCode.OK;
        }

        public bool GuardarPermisos(string id, string codigoEmpresa, List<App_Us_EmpresasDto> permisos)
        {
            var request = new RestRequest($"{UrlPart}/Permisos", Method.Put);
            request.AddQueryParameter("id", id);
            // Unlike in GuardarEmpresaInicial, codigoEmpresa is passed through here with no null
            // fallback.
            request.AddQueryParameter("codigoEmpresa", codigoEmpresa);
            request.AddJsonBody(permisos);

            var response = proxy.Execute(request);

            return response.StatusCode == HttpStatusCode.OK;
        }

        public IEnumerable<BasesDeDatosDto> GetTodasEmpresas()
        {
            var request = new RestRequest($"{UrlPart}/TodasEmpresas", Method.Get);
            var response = proxy.Execute<IEnumerable<BasesDeDatosDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public Dictionary<string, int> GetUsuariosPorEmpresa()
        {
            var request = new RestRequest($"{UrlPart}/UsuariosPorEmpresa", Method.Get);
            // The JSON reply is read as an object whose property names become the keys and whose
            // values must be integers.
            var response = proxy.Execute<Dictionary<string, int>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public IEnumerable<UsuariosDto> GetGrupos()
        {
            var request = new RestRequest($"{UrlPart}/Grupos", Method.Get);
            var response = proxy.Execute<IEnumerable<UsuariosDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public bool AsignarGrupos(string idUsuario, List<string> idGrupos)
        {
            var request = new RestRequest($"{UrlPart}/Grupos", Method.Put);
            request.AddQueryParameter("id", idUsuario);
            // A null group list is replaced by an empty one, so the body is always a JSON array,
            // and an empty array is exactly what DesasignarGrupo sends.
            request.AddJsonBody(idGrupos ?? new List<string>());

            var response = proxy.Execute(request);

            return response.StatusCode == HttpStatusCode.OK;
        }

        public bool DesasignarGrupo(string idUsuario)
        {
            // Removes group membership by assigning an empty list, that is a PUT of [] to
            // {UrlPart}/Grupos, so it succeeds or fails just as AsignarGrupos does.
            return AsignarGrupos(idUsuario, new List<string>());
        }
    }
}
