/*
 * Person-account repository keyed by long codes, listing by person code or by a list of ids, with
 * an existence check.
 */
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IPersonas_cuentasRepository : IRepositoryV2<Personas_cuentasDto>
	{
		IEnumerable<Personas_cuentasDto> GetByPersona(string codigo_persona);
		IEnumerable<Personas_cuentasDto> GetByIds(List<long> ids);
		bool Exists(long codigo);
	}
}
