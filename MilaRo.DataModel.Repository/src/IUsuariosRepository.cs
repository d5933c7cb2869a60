/*
 * Declares user operations outside any base repository interface: CambiaPassword, GetAppUsuario,
 * BorrarAppEmpresa by int id, GetLoginTarjeta, ValidarCredenciales returning LoginResp, and
 * GetAll.
 */
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IUsuariosRepository
	{
		bool CambiaPassword(string idUsuario, string nuevoPassword);
		App_UsuariosDto GetAppUsuario(string idUsuario, string aplicacion);
		bool BorrarAppEmpresa(int idAppEmp);
		UsuariosDto GetLoginTarjeta(string idUsuario);
		LoginResp ValidarCredenciales(string username, string password);
		List<UsuariosDto> GetAll();
	}
}
