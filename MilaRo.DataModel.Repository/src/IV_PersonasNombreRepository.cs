/*
 * Adds a single-record Get by a string codigo to IRepositoryV2View.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IV_PersonasNombreRepository : IRepositoryV2View<V_PersonasNombreDto>
	{
		V_PersonasNombreDto Get(string codigo);
	}
}
