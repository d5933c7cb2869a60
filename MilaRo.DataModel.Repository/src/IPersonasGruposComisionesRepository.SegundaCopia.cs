/*
 * Repository for Personas_grupos_comisionesDto that lists the persons in a group given its short
 * code.
 */
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IPersonasGruposComisionesRepository : IRepositoryV2<Personas_grupos_comisionesDto>
	{
		List<PersonasNombre> GetPersonasPorGrupo(short codigo);

	}
}
