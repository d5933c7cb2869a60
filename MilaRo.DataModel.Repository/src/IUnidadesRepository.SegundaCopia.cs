/*
 * Adds a single UnidadesDto lookup by auxCodigo to IRepositoryV2.
 */
using BelteFen;

using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IUnidadesRepository : IRepositoryV2<UnidadesDto>
	{
		UnidadesDto GetByAuxCodigo(string auxCodigo);
	}
}
