/*
 * Project repository built around the full DTO: get, create and update by string code, plus delete
 * by code.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IProyectoRepository : IRepositoryV2<ProyectoDto>
	{
		/// <summary>
		/// Obtiene un proyecto completo
		/// </summary>
		ProyectoFullDto GetFull(string codigo);

		ProyectoFullDto CreateFull(ProyectoFullDto dto);
		bool UpdateFull(string codigo, ProyectoFullDto dto);
		bool DeleteByCodigo(string codigo);

	}
}
