/*
 * Adds to IRepositoryV2 over FT_DescripcionDto a GetFull lookup that returns the wider
 * FT_DescripcionFullDto.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface IFT_DescripcionRepository : IRepositoryV2<FT_DescripcionDto>
	{
		FT_DescripcionFullDto GetFull(string codigo);
	}
}
