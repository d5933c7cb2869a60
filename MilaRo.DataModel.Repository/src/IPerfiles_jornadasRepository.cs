/*
 * Repository for work-day profiles with two fixed profile lists and a lookup of a profile's time
 * slots by its string key.
 */
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IPerfiles_jornadasRepository : IRepositoryV2<Perfiles_jornadasDto>
	{
		List<Perfiles_jornadasDto> GetControlPresencia();
		List<Perfiles_jornadasDto> GetHojasCarga();
		List<Perfiles_jornadas_tramosDto> GetTramosByPerfil(string fkPerfil);


	}
}
