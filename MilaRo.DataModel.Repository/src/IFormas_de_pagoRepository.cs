/*
 * Adds to IRepositoryV2 over Formas_de_pagoDto lookups by int codigo and by string auxCodigo.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IFormas_de_pagoRepository : IRepositoryV2<Formas_de_pagoDto>
	{
		Formas_de_pagoDto Get(int codigo);
		Formas_de_pagoDto GetByAuxCodigo(string auxCodigo);
	}
}
