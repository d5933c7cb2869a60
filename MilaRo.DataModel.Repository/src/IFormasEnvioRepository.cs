/*
 * Adds to IRepositoryV2 over Formas_envioDto a lookup by int codigo.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IFormasEnvioRepository : IRepositoryV2<Formas_envioDto>
	{
		Formas_envioDto Get(int codigo);
	}
}
