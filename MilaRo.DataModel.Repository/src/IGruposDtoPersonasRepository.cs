/*
 * Adds to IRepositoryV2 over Personas_grupos_dtoDto a get and an existence check by short codigo.
 * It also lists the PersonasNombre entries of one group and the groups in use.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace MilaRo.DataModel.Repository
{
	public interface IGruposDtoPersonasRepository : IRepositoryV2<Personas_grupos_dtoDto>
	{
		Personas_grupos_dtoDto Get(short codigo);
		
		bool Exists(short codigo);

		IEnumerable<PersonasNombre> GetPersonasPertenecientesAGrupoDto(short codigo);

		IEnumerable<Personas_grupos_dtoDto> GetGruposDtoEnUso();
	}
}
