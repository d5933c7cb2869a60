/*
 * Repository for Tipos_movimientosDto with one extra lookup by string code.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface ITiposMovimientosRepository : IRepositoryV2<Tipos_movimientosDto>
	{
		Tipos_movimientosDto Get(string codigo);
	}
}
