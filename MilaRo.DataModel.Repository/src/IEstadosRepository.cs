/*
 * Adds to IRepositoryV2 over EstadosDto a get and an existence check keyed by string codigo.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IEstadosRepository : IRepositoryV2<EstadosDto>
	{
		EstadosDto Get(string codigo);
		bool Exist(string codigo);
	}
}
