/*
 * Wraps the user-management endpoints under the base UrlPart: existence and lookup of users, their
 * companies, permissions and group assignment, plus listings of all companies and of per-company
 * user counts. Every method builds one RestSharp request, runs it synchronously through the base
 * Proxy client and reduces the answer to a single value. Reads return null, or false, when the
 * status is not exactly 200, and writes return whether the status was 200. A null result therefore
 * signals a failed call rather than an absent record, and a 204 answer counts as failure.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
	public class GestioUsuarisRepository : Repository<UsuariosDto>,IGestioUsuarisRepository
    {
		private RestClient proxy => base.Proxy;
		public GestioUsuarisRepository(RestClient proxy)
			: base(proxy, "Usuarios")
		{ }

		/// <summary>
		/// No await is used, so the request runs synchronously on the caller's thread and the
		/// returned task is already completed.
		/// </summary>
		public async System.Threading.Tasks.Task<bool> ExisteUsuario(string id)
		{
            var peticio = new RestRequest(UrlPart + "/UsuarioExiste", Method.Get);
            peticio.AddQueryParameter("id", id);
			var respostaServidor = proxy.Execute<bool>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				return false;
			}
			// Execute<bool> leaves Data false when the body cannot be read as a boolean, so such a
			// 200 answer also yields false.
			return respostaServidor.Data;
		}
		public IEnumerable<UsuariosDto> GetApp_Usuarios(string id)
		{
			RestRequest peticio = new RestRequest(UrlPart + "/AppUsuarios", Method.Get);
			// The id is sent under the query name id_usuario, unlike the other lookups, which use
			// id.
			peticio.AddQueryParameter("id_usuario", id);
			var respostaServidor = proxy.Execute<IEnumerable<UsuariosDto>>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				return null;
			}
			return respostaServidor.Data;
		}
		public UsuariosDto GetUsuario(string id)
		{
			RestRequest peticio = new RestRequest(UrlPart + "/Usuario", Method.Get);
			peticio.AddQueryParameter("id", id);
			var respostaServidor = proxy.Execute<UsuariosDto>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				return null;
			}
			return respostaServidor.Data;
		}
		public UsuariosDto GetUsuarioFull(string id)
		{
			// Same query as GetUsuario but against the Full route; both deserialize into
			// UsuariosDto.
			RestRequest peticio = new RestRequest(UrlPart + "/Full", Method.Get);
			peticio.AddQueryParameter("id", id);
			var respostaServidor = proxy.Execute<UsuariosDto>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				return null;
			}
			return respostaServidor.Data;
		}
		public bool DeleteUsuario(string id)
		{
            // Deletes by the id given in the query string; only a 200 answer returns true.
            var peticio = new RestRequest(UrlPart + "/ByCodigo", Method.Delete);
            peticio.AddQueryParameter("id", id);
			var respostaServidor = proxy.Execute(peticio);
			var codiEstat = respostaServidor.StatusCode;

			return codiEstat == HttpStatusCode.OK;
		}

		public bool GuardarEmpresas(string id, List<App_EmpresasDto> empresas)
		{
			// The user id goes in the query string and the company list as a JSON array body.
			RestRequest peticio = new RestRequest(UrlPart + "/Empresas", Method.Put);
            peticio.AddQueryParameter("id", id);
            peticio.AddJsonBody(empresas);
			var respostaServidor = proxy.Execute(peticio);
			var codiEstat = respostaServidor.StatusCode;

			return codiEstat == HttpStatusCode.OK;
		}

		public bool GuardarPermisos(string id, string codigoEmpresa, List<App_Us_EmpresasDto> permisos)
		{
			// The user id and company code both go in the query string, and the permission list
			// goes as the JSON body.
			RestRequest peticio = new RestRequest(UrlPart + "/Permisos", Method.Put);
			peticio.AddQueryParameter("id", id);
            peticio.AddQueryParameter("codigoEmpresa", codigoEmpresa);
            peticio.AddJsonBody(permisos);
            
			var respostaServidor = proxy.Execute(peticio);
			var codiEstat = respostaServidor.StatusCode;

			return codiEstat == HttpStatusCode.OK;
		}
		public IEnumerable<BasesDeDatosDto> GetTodasEmpresas()
		{
			RestRequest peticio = new RestRequest(UrlPart + "/TodasEmpresas", Method.Get);
			var respostaServidor = proxy.Execute<IEnumerable<BasesDeDatosDto>>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				return null;
			}

			return respostaServidor.Data;
		}
		public Dictionary<string, int> GetUsuariosPorEmpresa()
		{
			RestRequest peticio = new RestRequest(UrlPart + "/UsuariosPorEmpresa", Method.Get);
			// Deserializes a JSON object into string keys with integer counts; the method returns
			// null on any non-200 answer.
			var respostaServidor = proxy.Execute<Dictionary<string, int>>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				return null;
			}

			return respostaServidor.Data;
		}

		public IEnumerable<UsuariosDto> GetGrupos()
		{
			// Groups come back in the same UsuariosDto shape as users.
			RestRequest peticio = new RestRequest(UrlPart + "/Grupos", Method.Get);
			var respostaServidor = proxy.Execute<IEnumerable<UsuariosDto>>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				return null;
			}

			return respostaServidor.Data;
		}

		/// <summary>
		/// AsignarGrupo and DesasignarGrupo share the PUT Grupo route and differ only in the body:
		/// a Grupos_usuariosDto whose Id_grupo is the given group here and null in DesasignarGrupo.
		/// </summary>
		public bool AsignarGrupo(string idUsuario, string idGrupo)
		{
            var peticio = new RestRequest(UrlPart + "/Grupo", Method.Put);
            peticio.AddQueryParameter("id", idUsuario);
			peticio.AddJsonBody(new Grupos_usuariosDto(){ Id_grupo = idGrupo });

			var respostaServidor = proxy.Execute(peticio);
			var codiEstat = respostaServidor.StatusCode;

			return codiEstat == HttpStatusCode.OK;
		}

		public bool DesasignarGrupo(string idUsuario)
		{
            var peticio = new RestRequest(UrlPart + "/Grupo", Method.Put);
            peticio.AddQueryParameter("id", idUsuario);
			// The null Id_grupo is what distinguishes this call from AsignarGrupo on the same
			// route.
			peticio.AddJsonBody(new Grupos_usuariosDto(){ Id_grupo = null });
			var respostaServidor = proxy.Execute(peticio);
			var codiEstat = respostaServidor.StatusCode;

			return codiEstat == HttpStatusCode.OK;
		}
	}
}
