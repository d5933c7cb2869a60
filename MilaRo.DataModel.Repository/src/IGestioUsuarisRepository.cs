/*
 * Extends IRepository over UsuariosDto with per-user management keyed by string id, plus group
 * assignment. ExisteUsuario is the only asynchronous member and returns Task<bool>. Each Guardar
 * member returns bool and takes the user id first, and GuardarPermisos is further scoped by
 * codigoEmpresa. GetUsuariosPorEmpresa returns a string-to-count dictionary.
 */
using BelteFen;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
	public interface IGestioUsuarisRepository : IRepository<UsuariosDto>
	{
		//Gestioni de l'escriptori
		IEnumerable<UsuariosDto> GetApp_Usuarios(string id);
		UsuariosDto GetUsuario(string id);
		Task<bool> ExisteUsuario(string id);
		UsuariosDto GetUsuarioFull(string id);
		bool DeleteUsuario(string id);
		bool GuardarEmpresas(string id, List<App_EmpresasDto> empresas);
		bool GuardarEmpresaInicial(string id, string codigoEmpresa);
		bool GuardarPermisos(string id, string codigoEmpresa, List<App_Us_EmpresasDto> permisos);
		IEnumerable<BasesDeDatosDto> GetTodasEmpresas();
		Dictionary<string, int> GetUsuariosPorEmpresa();

		//Gestión de grupos de usuarios
		IEnumerable<UsuariosDto> GetGrupos();
		bool AsignarGrupos(string idUsuario, List<string> idGrupos);
		bool DesasignarGrupo(string idUsuario);

	}
}
