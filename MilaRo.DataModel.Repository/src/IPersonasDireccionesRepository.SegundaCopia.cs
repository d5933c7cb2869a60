/*
 * Person-address repository with a view contract; one call returns a single address for a person
 * code.
 */
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IPersonasDireccionesRepository : IRepositoryV2<Personas_direccionesDto>, IRepositoryV2View<Personas_direccionesDto, V_PersonasDireccionesDto>
	{
		Personas_direccionesDto GetByCodPersona(string codigo);
		/// <summary>
		/// The flag decides whether inactive addresses are included.
		/// </summary>
		IEnumerable<Personas_direccionesDto> GetAllByCodPersona(string id, bool incluirInactivas);

	}
}
