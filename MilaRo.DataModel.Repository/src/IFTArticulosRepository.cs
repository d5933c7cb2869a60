/*
 * Adds to IRepositoryV2 over FT_articulosDto two bool existence checks, each taking a string
 * codigo.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IFTArticulosRepository : IRepositoryV2<FT_articulosDto>
	{
		bool ExistByFkDescripcion(string codigo);
		bool Exist(string codigo);
	}
}
