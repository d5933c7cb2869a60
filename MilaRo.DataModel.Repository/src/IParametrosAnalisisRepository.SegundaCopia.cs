/*
 * Analysis-parameter repository with lists filtered by section, and save and delete calls that
 * also cover child records.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IParametrosAnalisisRepository : IRepositoryV2<Parametros_analisisDto>
	{
		Parametros_analisisDto GetByIdConSecciones(int codigo);
		List<ParametroAnalisisDto> GetParametrosBySeccion(string tiposeccion);
		/// <summary>
		/// Unlike GetParametrosBySeccion, this returns full Parametros_analisisDto items rather
		/// than ParametroAnalisisDto.
		/// </summary>
		List<Parametros_analisisDto> GetAllBySeccion(string tiposeccion);

		bool Exist(int codigo);

		Parametros_analisisDto SaveConHijos(Parametros_analisisDto entity);
		bool DeleteConHijos(int codigo);

	}
}
