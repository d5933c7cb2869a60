/*
 * Repository for accounting person groups keyed by short codes, with a get, an existence check and
 * a list of groups in use.
 */
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IPersonasGruposContablesRepository : IRepositoryV2<Personas_grupos_contablesDto>
	{
		Personas_grupos_contablesDto Get(short codigo);
		bool Exists(short codigo);
		/**************/
		/**HELPERS VM**/
		/**************/
		IEnumerable<Personas_grupos_contablesDto> GetPersonasGruposContablesEnUso();
	}
}
